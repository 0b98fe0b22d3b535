// Stand-in for the vendor's collection extensions, written from the app's callers.
namespace DevExpress.Data.Extensions;

public static class ListExtensions
{
    /// <summary>Index of the first item that matches, or -1.</summary>
    public static int FindIndex<T>(this IList<T> source, Func<T, bool> match)
    {
        for (var i = 0; i < source.Count; i++)
        {
            if (match(source[i]))
                return i;
        }
        return -1;
    }
}
