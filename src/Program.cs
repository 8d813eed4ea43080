/*
 * Starts the application by loading saved contacts and settings through DBHelper.LoadData.
 */
using System;

namespace PhoneManager
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            DBHelper.LoadData();
        }
    }
}
