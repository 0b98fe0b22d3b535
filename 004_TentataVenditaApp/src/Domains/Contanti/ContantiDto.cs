/*
 * Serves as a bindable cash row. Importo is always Taglio times Quantita, and each Quantita change
 * also raises a notice for Importo.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace TentataVenditaApp.Domains.Contanti
{
    public partial class ContantiDto : ObservableObject
    {
        public decimal Taglio { get; set; }

        public decimal Importo => Taglio * Quantita;

        [ObservableProperty]
        public partial int Quantita { get; set; }

        partial void OnQuantitaChanged(int value)
        {
            OnPropertyChanged(nameof(Importo));
        }
    }
}
