/*
 * Category value compared by name alone. Two instances with the same ordinal, case-sensitive name
 * are equal and hash alike, so a category can be matched against the StreamingCategories set or
 * used as a dictionary key.
 */
using System.Diagnostics.CodeAnalysis;
using EvvoRix.Android;

namespace EvvoRix;

public class StreamingCategory : IEquatable<StreamingCategory>
{
    [SetsRequiredMembers]
    public StreamingCategory(string name)
    {
        Name = name;
    }

    public required string Name { get; init; }

    public bool Equals(StreamingCategory? other)
    {
        if (other is null)
            return false;
        return string.Equals(Name, other.Name, StringComparison.Ordinal);
    }

    public override bool Equals(object? obj) => Equals(obj as StreamingCategory);

    public override int GetHashCode() => StringComparer.Ordinal.GetHashCode(Name);

    /// <summary>
    /// Checks left for null first, so two nulls compare equal and null against a category gives
    /// false, without calling Equals on a null reference.
    /// </summary>
    public static bool operator ==(StreamingCategory left, StreamingCategory right)
    {
        if (left is null)
            return right is null;
        return left.Equals(right);
    }

    public static bool operator !=(StreamingCategory left, StreamingCategory right) => !(left == right);

    public override string ToString() => FormattableString.Invariant($"Name={Name}");

    [SetsRequiredMembers]
    internal StreamingCategory(Android.StreamingCategory streamingCategory)
    {
        Name = streamingCategory.Name;
    }
}
