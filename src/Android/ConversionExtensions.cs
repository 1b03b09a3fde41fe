/*
 * Converts the library's values to the SDK's Java values and back.
 */
using System;
using System.Collections.Generic;

namespace EvvoRix.Android;

internal static class ConversionExtensions
{
    /// <summary>
    /// Maps the library's log level to the Java enum; an unknown value gives None.
    /// </summary>
    internal static LogLevel Convert(this EvvoRix.LogLevel level)
    {
        switch (level)
        {
            case EvvoRix.LogLevel.Trace:
                return LogLevel.Trace;
            case EvvoRix.LogLevel.Debug:
                return LogLevel.Debug;
            case EvvoRix.LogLevel.Information:
                return LogLevel.Information;
            case EvvoRix.LogLevel.Warning:
                return LogLevel.Warning;
            case EvvoRix.LogLevel.Error:
                return LogLevel.Error;
            case EvvoRix.LogLevel.Critical:
                return LogLevel.Critical;
            case EvvoRix.LogLevel.None:
            default:
                return LogLevel.None;
        }
    }

    /// <summary>
    /// Boxes a .NET value as a Java object: null, Java objects, strings, booleans, ints, longs and
    /// doubles; anything else throws <see cref="ArgumentException"/>.
    /// </summary>
    internal static Java.Lang.Object? ToJavaObject(this object? value)
        => value switch
        {
            null => null,
            Java.Lang.Object javaObject => javaObject,
            string s => new Java.Lang.String(s),
            bool b => new Java.Lang.Boolean(b),
            int i => new Java.Lang.Integer(i),
            long l => new Java.Lang.Long(l),
            double d => new Java.Lang.Double(d),
            _ => throw new ArgumentException($"Unsupported value type {value.GetType()}.", nameof(value)),
        };

    /// <summary>
    /// Copies a Java user info map into a dictionary of .NET values: Java strings and boxed
    /// numbers and booleans are unboxed, other objects are kept as they are.
    /// </summary>
    internal static IDictionary<string, object?> ToDictionary(this IDictionary<string, Java.Lang.Object?> userInfo)
    {
        var result = new Dictionary<string, object?>(userInfo.Count);

        foreach (var entry in userInfo)
        {
            result[entry.Key] = entry.Value switch
            {
                null => null,
                Java.Lang.String s => s.ToString(),
                Java.Lang.Integer i => i.IntValue(),
                Java.Lang.Long l => l.LongValue(),
                Java.Lang.Boolean b => b.BooleanValue(),
                Java.Lang.Double d => d.DoubleValue(),
                var other => other,
            };
        }

        return result;
    }
}
