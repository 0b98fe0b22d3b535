/*
 * Maps a TipoDocumento value to the text a binding displays, and the converter parameter picks
 * which text: a header, a load/unload word, a button caption or a grid column title. Each
 * parameter key has its own nested switch over the four document kinds.
 */
using System.Globalization;
using TentataVenditaApp.Domains.Magazzino;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Converters
{
    /// <summary>
    /// Restituisce il testo per il label in base al tipo di documento e parametro.
    /// ConverterParameter indica quale label: "HeaderAgente", "CaricoScaricoLabel", "SalvaButton".
    /// </summary>
    internal class TipoDocumentoToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // A null value, a value of another type, or a missing or non-string parameter returns
            // "Unknown" before any key is checked.
            if (value is not TipoDocumento tipo || parameter is not string param)
                return "Unknown";

            // An unknown key returns "Unknown", but a known key with a TipoDocumento outside the
            // four listed members returns an empty string. For example, "SalvaButton" gives
            // "PROSEGUI" for ScaricoAVenditore and "SALVA" for the other three kinds.
            return param switch
            {
                "HeaderAgente" => tipo switch
                {
                    TipoDocumento.ScaricoAVenditore => "SCARICO A VENDITORE",
                    TipoDocumento.ScaricoADeposito => "SCARICO A DEPOSITO",
                    TipoDocumento.CaricoDaVenditore => "CARICO DA VENDITORE",
                    TipoDocumento.CaricoDaDeposito => "CARICO DA DEPOSITO",
                    _ => string.Empty
                },
                "CaricoScaricoLabel" => tipo switch
                {
                    TipoDocumento.ScaricoAVenditore or TipoDocumento.ScaricoADeposito => "Scarico",
                    TipoDocumento.CaricoDaVenditore or TipoDocumento.CaricoDaDeposito => "Carico",
                    _ => string.Empty
                },
                "SalvaButton" => tipo switch
                {
                    TipoDocumento.ScaricoAVenditore => "PROSEGUI",
                    TipoDocumento.ScaricoADeposito or TipoDocumento.CaricoDaVenditore or TipoDocumento.CaricoDaDeposito => "SALVA",
                    _ => string.Empty
                },
                "DataGridViewColumn" => tipo switch
                {
                    TipoDocumento.ScaricoAVenditore => "Scarico a venditore",
                    TipoDocumento.ScaricoADeposito => "Scarico a deposito",
                    TipoDocumento.CaricoDaVenditore => "Carico da venditore",
                    TipoDocumento.CaricoDaDeposito => "Carico da deposito",
                    _ => string.Empty
                },
                _ => "Unknown"
            };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
