// Stand-in for FarsiLibrary.Utils, which no registry here serves: only the members DrugStore calls
// (PersianDate.Now, ToString("d") as yyyy/MM/dd, Parse), worked out on System.Globalization.PersianCalendar.
using System;
using System.Globalization;

namespace FarsiLibrary.Utils
{
    public class PersianDate
    {
        static readonly PersianCalendar calendar = new PersianCalendar();
        readonly DateTime date;

        PersianDate(DateTime date)
        {
            this.date = date;
        }

        public static PersianDate Now
        {
            get { return new PersianDate(DateTime.Now); }
        }

        public string ToString(string format)
        {
            if (format != "d")
                throw new FormatException("Only the short date format \"d\" is supported.");
            return calendar.GetYear(date).ToString("0000") + "/" + calendar.GetMonth(date).ToString("00") + "/" + calendar.GetDayOfMonth(date).ToString("00");
        }

        /// <summary>Reads yyyy/MM/dd; throws when it is not a date of the Persian calendar.</summary>
        public static PersianDate Parse(string value)
        {
            string[] parts = value.Split('/');
            if (parts.Length != 3)
                throw new FormatException("A date is written yyyy/MM/dd.");
            return new PersianDate(calendar.ToDateTime(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]), 0, 0, 0, 0));
        }
    }
}
