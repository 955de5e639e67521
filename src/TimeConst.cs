/// <summary>
/// Counts of 100-nanosecond ticks, as DateTime uses, per second, minute, hour and day.
/// </summary>
public static class TimeConst
{
	public const long mSecCount = 10000000L;

	public const long mMinCount = 600000000L;

	public const long mHourCount = 36000000000L;

	public const long mDayCount = 864000000000L;
}
