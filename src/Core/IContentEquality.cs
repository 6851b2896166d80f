namespace CALDATO.Core.Standard;

/// <summary>
/// Equality of content, whatever the identity of the two objects.
/// </summary>
public interface IContentEquality<T>
{
    bool ContentEquals(T other);
}

public static class Values
{
    /// <summary>
    /// True when both are null, or both are set and equal.
    /// </summary>
    public static bool IsSameValue<T>(T a, T b) => EqualityComparer<T>.Default.Equals(a, b);
}
