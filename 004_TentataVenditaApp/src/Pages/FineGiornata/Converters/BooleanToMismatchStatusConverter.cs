/*
 * Turns a boolean mismatch flag into the label "Disallineato" (true) or "Allineato" (false), and
 * shows "-" for any other value.
 */
using System.Globalization;

namespace TentataVenditaApp.Pages.FineGiornata.Converters
{
    public class BooleanToMismatchStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool boolValue)
            {
                return boolValue ? "Disallineato" : "Allineato";
            }
            return "-";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any text other than the two labels, including "-" and null, converts back to false.
            return value?.ToString() switch
            {
                "Disallineato" => true,
                "Allineato" => false,
                _ => false
            };
        }
    }
}
