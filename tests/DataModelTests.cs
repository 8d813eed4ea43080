/*
 * Checks that JavaScriptSerializer decodes sample cloud replies into the DataModel envelope types.
 * Each envelope carries State, an optional Msg and a Data payload, which here is an array, a
 * single object or a plain string.
 */
using System;
using System.Web.Script.Serialization;
using Xunit;

namespace PhoneManager.Tests
{
    public class DataModelTests
    {
        private readonly JavaScriptSerializer serializer = new JavaScriptSerializer();

        [Fact]
        public void CloudRepliesDecodeIntoTheirEnvelopes()
        {
            // The \/Date(ms)\/ form becomes a UTC DateTime. id and EmpId arrive as JSON strings,
            // while ServiceId and Qty arrive as JSON numbers, with Qty keeping its fraction 1.5.
            var yuYues = serializer.Deserialize<DataModel_YuYues>(
                "{\"State\":1,\"Msg\":\"ok\",\"Data\":[{\"id\":\"7\",\"EmpId\":\"3\"," +
                "\"AppointTime\":\"\\/Date(1786264200000)\\/\",\"ServiceId\":5,\"Qty\":1.5}]}");
            Assert.Equal(1, yuYues.State);
            Assert.Equal(new DateTime(2026, 8, 9, 8, 30, 0, DateTimeKind.Utc), yuYues.Data[0].AppointTime);
            Assert.Equal(5, yuYues.Data[0].ServiceId);
            Assert.Equal(1.5, yuYues.Data[0].Qty);

            // The payload's property names match the JSON keys character for character, and the
            // fee stays the string "30.00" rather than a number.
            var xiaoFei = serializer.Deserialize<DataModel_XiaoFei>(
                "{\"State\":1,\"Data\":[{\"编号\":\"A01\",\"服务项目\":\"洗发\",\"收费金额\":\"30.00\"}]}");
            Assert.Equal("洗发", xiaoFei.Data[0].服务项目);
            Assert.Equal("30.00", xiaoFei.Data[0].收费金额);

            // Here Data is a single object rather than an array, and its EndDate uses the same
            // \/Date(ms)\/ form.
            var cloud = serializer.Deserialize<DataModel_Cloud>(
                "{\"State\":1,\"Data\":{\"CloudId\":\"c9\",\"EndDate\":\"\\/Date(1786264200000)\\/\"}}");
            Assert.Equal("c9", cloud.Data.CloudId);
            Assert.Equal(2026, cloud.Data.EndDate.Year);

            // A reply with State 0 still decodes fully, and its Data here is just a string.
            var token = serializer.Deserialize<DataModel_Token>("{\"State\":0,\"Msg\":\"bad\",\"Data\":\"t-1\"}");
            Assert.Equal("bad", token.Msg);
            Assert.Equal("t-1", token.Data);
        }
    }
}
