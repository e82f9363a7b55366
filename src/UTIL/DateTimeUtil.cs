using System;
using System.Globalization;

namespace TVAMS.UTIL
{
    public static class DateTimeUtil
    {
        /// <summary>
        /// The date and time as SQL reads them inside quotes: yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public static string StandardizeDateTime(DateTime value)
        {
            return value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }
}
