/*
 * Converts between .NET date types and NSDate and treats every time that carries no zone as UTC,
 * so a value keeps its instant when it crosses into or out of native code.
 */
using System;
using Foundation;

namespace EvvoRix.iOS
{
    /// <summary>
    /// <see cref="DateTime"/> helper methods
    /// </summary>
    internal static class DateExtensions
    {
        /// <summary>
        /// Converts a <see cref="DateTime"/> to a <see cref="NSDate"/>
        /// </summary>
        /// <param name="this"></param>
        public static NSDate ToNSDate(this DateTime @this)
        {
            // An Unspecified value is relabelled as UTC without shifting its ticks, so 12:00
            // Unspecified goes out as 12:00 UTC; Local and Utc values reach the NSDate conversion
            // unchanged.
            if (@this.Kind == DateTimeKind.Unspecified)
                @this = DateTime.SpecifyKind(@this, DateTimeKind.Utc);

            return (NSDate)@this;
        }

        /// <summary>
        /// Converts a <see cref="DateTimeOffset"/> to a <see cref="NSDate"/>
        /// </summary>
        /// <param name="this"></param>
        public static NSDate ToNSDate(this DateTimeOffset @this)
        {
            // UtcDateTime removes the offset first, so 14:00 at +02:00 becomes 12:00 Utc before it
            // is converted.
            return ToNSDate(@this.UtcDateTime);
        }

        /// <summary>
        /// Converts a <see cref="NSDate"/> to a <see cref="DateTimeOffset"/>
        /// </summary>
        /// <param name="this"></param>
        public static DateTimeOffset ToDateTimeOffset(this NSDate @this)
        {
            // A null NSDate yields default(DateTimeOffset) instead of throwing.
            if (@this == null)
                return default;

            // .NET (C# NSDate binding) exports NSDate to a DateTime in Kind.Local, NSDate is important in Kind.Utc, but we have to expect that people also use the
            // DateTime with Unspecified Kind and just expect it to be UTC.
            DateTime dateTime = (DateTime)@this;

            // SpecifyKind changes only the Kind and leaves the ticks alone, and with Utc kind the
            // implicit conversion to DateTimeOffset gives a zero offset.
            return DateTime.SpecifyKind(dateTime, DateTimeKind.Utc);
        }
    }
}
