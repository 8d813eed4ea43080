/*
 * Payload of DataModel_Cloud: an end date as DateTime plus a string CloudId.
 */
using System;

namespace PhoneManager
{
    class DataModel_Cloud_Data
    {
        public DateTime EndDate { get; set; }
        public string CloudId { get; set; }
    }
}
