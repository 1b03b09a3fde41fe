/*
 * Wraps an estimated duration, either built from a long or copied from Android-side details, where
 * the duration is unwrapped with LongValue.
 */
using System.Diagnostics.CodeAnalysis;
using EvvoRix.Android;

namespace EvvoRix;

public class StreamingContentDetails
{
    [SetsRequiredMembers]
    public StreamingContentDetails(long estimatedDuration)
    {
        EstimatedDuration = estimatedDuration;
    }

    public long EstimatedDuration { get; init; }

    public override string ToString() =>
        FormattableString.Invariant($"EstimatedDuration={EstimatedDuration}");

    internal StreamingContentDetails(Android.StreamingContentDetails details)
    {
        EstimatedDuration = details.EstimatedDuration.LongValue();
    }
}
