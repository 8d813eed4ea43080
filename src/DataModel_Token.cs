/*
 * Envelope like the others, but its Data is a single plain string.
 */
namespace PhoneManager
{
    class DataModel_Token
    {
        public int State { get; set; }
        public string Msg { get; set; }
        public string Data { get; set; }
    }
}
