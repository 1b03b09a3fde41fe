/*
 * Converts between Java dates or instants and .NET date types, using milliseconds since the Unix
 * epoch for dates and seconds plus nanoseconds for instants.
 */
using System;

namespace EvvoRix.Android;

internal static class DateExtensions
{
    private static readonly long MinUnixSeconds = DateTimeOffset.MinValue.ToUnixTimeSeconds();
    private static readonly long MaxUnixSeconds = DateTimeOffset.MaxValue.ToUnixTimeSeconds();

    /// <summary>
    /// Java date values outside the .NET range throw from this conversion.
    /// </summary>
    public static DateTimeOffset ToDateTimeOffset(this Java.Util.Date date)
		=> DateTimeOffset.FromUnixTimeMilliseconds(date.Time);

    public static DateTime ToDateTime(this Java.Util.Date date)
		=> DateTimeOffset.FromUnixTimeMilliseconds(date.Time).UtcDateTime;

    public static Java.Util.Date ToJavaDate(this DateTimeOffset @this)
		=> new(@this.ToUnixTimeMilliseconds());

    /// <summary>
    /// The implicit conversion treats local and unspecified kinds as local time, so such values are
    /// converted to UTC using the local offset.
    /// </summary>
    public static Java.Util.Date ToJavaDate(this DateTime @this)
		=> ((DateTimeOffset)@this).ToJavaDate();

    public static DateTimeOffset ToDateTimeOffset(this Java.Time.Instant date)
    {
        long unixSeconds = date.EpochSecond;

        // Clamps instants outside the .NET range instead of throwing.
        if (unixSeconds < MinUnixSeconds)
        {
            return DateTimeOffset.MinValue;
        }

        if (unixSeconds > MaxUnixSeconds)
        {
            return DateTimeOffset.MaxValue;
        }

        // Nanoseconds become 100-nanosecond ticks with truncation: 123456789 ns adds 1234567
        // ticks.
        return
            DateTimeOffset.FromUnixTimeSeconds(unixSeconds)
                          .AddTicks(date.Nano / TimeSpan.NanosecondsPerTick);
    }

    public static DateTime ToDateTime(this Java.Time.Instant date)
        => date.ToDateTimeOffset().UtcDateTime;

    public static Java.Time.Instant ToJavaInstant(this DateTimeOffset @this)
    {
        // DivRem truncates toward zero, so 1.5 s before the epoch gives -1 s and -5000000 ticks;
        // the step below turns this into -2 s plus 5000000 ticks, which is 500000000 ns.
        long unixSeconds = Math.DivRem(@this.UtcDateTime.Ticks - DateTime.UnixEpoch.Ticks, TimeSpan.TicksPerSecond, out long remainderTicks);

        // Java does not like negative nano
        if (remainderTicks < 0)
        {
            unixSeconds -= 1;
            remainderTicks += TimeSpan.TicksPerSecond;
        }

        return Java.Time.Instant.OfEpochSecond(unixSeconds, remainderTicks * TimeSpan.NanosecondsPerTick);
    }

    public static Java.Time.Instant ToJavaInstant(this DateTime @this)
        => ((DateTimeOffset)@this).ToJavaInstant();
}
