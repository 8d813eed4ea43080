/*
 * One DataModel_YuYues entry, with typed AppointTime, Qty, Mode and State. ServiceId is an int
 * here but a string in DataModel_Services_Data, so joining the two needs a conversion.
 */
using System;
namespace PhoneManager
{
    class DataModel_YuYues_Data
    {
        public string id { get; set; }
        public string EmpId { get; set; }
        public DateTime AppointTime { get; set; }
        public string CardId { get; set; }
        public string Phone { get; set; }
        public int ServiceId { get; set; }
        public double Qty { get; set; }
        public int Mode { get; set; }
        public int State { get; set; }
        public string Remarks { get; set; }
    }
}
