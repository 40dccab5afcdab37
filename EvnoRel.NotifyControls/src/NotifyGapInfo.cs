/*
 * Holds one lead time as months, days, hours and minutes and formats it with a unit character
 * after each value, so (1,2,3,4) reads 1月2日3时4分.
 */
namespace EvnoRel.NotifyControls
{
    class NotifyGapInfo
    {
        public int Month { get; set; }
        public int Day { get; set; }
        public int Hour { get; set; }
        public int Minute { get; set; }

        public NotifyGapInfo(int month, int day, int hour, int minute)
        {
            this.Month = month;
            this.Day = day;
            this.Hour = hour;
            this.Minute = minute;
        }
        public override string ToString()
        {
            return Month.ToString() + "月" + Day.ToString() + "日" + Hour.ToString() + "时" + Minute.ToString() + "分";
        }
    }
}
