/*
 * Three independent helpers: a Gregorian to Chinese lunar date conversion, and a pair of
 * conversions between RTF text and the UTF-8 bytes stored for it in the database.
 */
using System;
using System.Globalization;
using System.Text;

namespace EvnoRel.Utility
{
    /// <summary>
    /// 通用工具
    /// </summary>
    public class CommonUtility
    {
        /// <summary>
        /// 公历转农历：年、月、日取农历的值（闰月记作其所闰之月），时分秒不变
        /// </summary>
        public DateTime GregorianToLunarCalendar(DateTime dt)
        {
            ChineseLunisolarCalendar lunar = new ChineseLunisolarCalendar();
            int year = lunar.GetYear(dt);
            int month = lunar.GetMonth(dt);
            int leapMonth = lunar.GetLeapMonth(year);
            // In a leap year GetMonth runs 1 to 13. With leapMonth 5, the fifth month is the leap
            // one and becomes 4, and month 13 becomes 12.
            if (leapMonth > 0 && month >= leapMonth)
                month--;
            // A lunar day may not exist in the Gregorian month of the same number: day 30 of the
            // second month becomes the 28th or 29th.
            int day = Math.Min(lunar.GetDayOfMonth(dt), DateTime.DaysInMonth(year, month));
            return new DateTime(year, month, day, dt.Hour, dt.Minute, dt.Second);
        }

        /// <summary>
        /// 将数据库中保存的 RTF 值转换为 RTF 文本
        /// </summary>
        public string ConvertObjToRtf(object obj)
        {
            byte[] bytes = obj as byte[];
            if (bytes != null)
                return Encoding.UTF8.GetString(bytes);
            // Null and DBNull give an empty string; any other non-byte value gives its ToString.
            return obj == null || obj == DBNull.Value ? string.Empty : obj.ToString();
        }

        /// <summary>
        /// 将 RTF 文本转换为数据库中保存的值
        /// </summary>
        public object ConvertStringToImage(string rtf)
        {
            // Null is stored as an empty byte array, which ConvertObjToRtf turns back into an
            // empty string.
            return Encoding.UTF8.GetBytes(rtf ?? string.Empty);
        }
    }
}
