namespace TentataVenditaApp.Utilities;

using System.Text;
using System.Text.Json;

/// <summary>
///     Tutte le funzioni specifiche all'app
/// </summary>
public static class Utilities
{
    /// <summary>
    ///     Clona l'oggetto
    /// </summary>
    /// <param name="instance"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    public static T Clone<T>(this T instance)
    {
        // Deep copy by JSON round trip: only what System.Text.Json serializes survives; null gives
        // default.
        return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(instance));
    }

    /// <summary>
    ///     Converte una stringa in intero, 0 se non valida.
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public static int ToInt(this string value)
    {
        // Null, blank, non-numeric and out-of-range text such as "3000000000" all return 0.
        if (string.IsNullOrWhiteSpace(value) || !int.TryParse(value, out _)) return 0;

        return int.Parse(value);
    }

    /// <summary>
    ///     Rimuove gli accenti.
    /// </summary>
    /// <param name="text"></param>
    /// <returns></returns>
    public static string RemoveAccentedCharacters(this string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return text;
        }
 
        var sb = new StringBuilder(text);

        // Each accented letter becomes its base letter plus an apostrophe, so "perché è" becomes
        // "perche' e'" and grows one character per letter.
        sb.Replace("à", "a'");
        sb.Replace("è", "e'");
        sb.Replace("é", "e'");
        sb.Replace("ì", "i'");
        sb.Replace("ò", "o'");
        sb.Replace("ù", "u'");
        sb.Replace("À", "A'");
        sb.Replace("È", "E'");
        sb.Replace("É", "E'");
        sb.Replace("Ì", "I'");
        sb.Replace("Ò", "O'");
        sb.Replace("Ù", "U'");

        return sb.ToString();
    }
}
