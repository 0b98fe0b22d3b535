/*
 * Decides whether a page element is shown for a given TipoDocumento, and the converter parameter
 * names the element. Each key yields a bool that is true only for the document kinds listed in its
 * pattern.
 */
using System.Globalization;
using TentataVenditaApp.Domains.Magazzino;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Converters
{
    /// <summary>
    /// Restituisce la visibilità in base al tipo di documento e parametro.
    /// ConverterParameter indica quale elemento: "ImportaButton", "StampaButton", "QtaLottoStack".
    /// </summary>
    internal class TipoDocumentoToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, a value that is not a TipoDocumento, or a non-string parameter returns
            // the string "Unknown" instead of a bool.
            if (value is not TipoDocumento tipo || parameter is not string param)
                return "Unknown";

            // A key not listed here returns false. For example, "QtaLottoStack" is true for both
            // scarico kinds and false for both carico kinds.
            return param switch
            {
                "ImportaButton" => tipo is TipoDocumento.CaricoDaVenditore or TipoDocumento.CaricoDaDeposito,
                "StampaButton" => tipo is TipoDocumento.ScaricoAVenditore,
                "QtaLottoStack" => tipo is TipoDocumento.ScaricoAVenditore or TipoDocumento.ScaricoADeposito,
                _ => false
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
