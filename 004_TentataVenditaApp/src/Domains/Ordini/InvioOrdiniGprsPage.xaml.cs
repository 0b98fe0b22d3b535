/*
 * Sends the current agent's depot order through the order service when the send button is tapped,
 * then reports the outcome. The click handler disables the button and starts the activity
 * indicator, reads the agent code and order date from shared resources, and awaits the send. It
 * turns the controls back on whether the send returns or throws, and then shows an alert. After a
 * successful send it goes back only if another page sits below it. The hardware back button is
 * swallowed, so the page is left through its own buttons.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using TentataVenditaApp.Domains.OrdiniDeposito;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Shared;


namespace TentataVenditaApp.Domains.Ordini
{
    public partial class InvioOrdiniGprsPage : ContentPage
    {
        private readonly IOrdineDepositoService _ordineDepositoService;
        private readonly ISettingService _settingService;

        public InvioOrdiniGprsPage(ISettingService settingService,
            IOrdineDepositoService ordineDepositoService)
        {

            InitializeComponent();
             _settingService = settingService;
            _ordineDepositoService = ordineDepositoService;
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back press, so the page stays where it is.
            return true;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            this.lblVersion.Text = "Versione: " + Microsoft.Maui.ApplicationModel.AppInfo.Current.VersionString;
        }

        private async void BtnInvioOrdini_Clicked(object sender, EventArgs e)
        {
            
            
            MainThread.BeginInvokeOnMainThread(() =>
            {
                this.BtnInvioOrdini.IsEnabled = false;
                this.ActivityIndicator.IsRunning = true;
            });

            // A short await yields so the queued control updates can run before the send starts.
            await Task.Delay(10);

            // esportazione ordini a deposito
            try
            {
             // The code and date are read from the shared agent when the button is tapped.
             int codice = SharedResources.Agente.AgeCod;
             DateTime dataOrdine = SharedResources.Agente.HeadDataOr;
             var result = await this._ordineDepositoService.SendOrdineAsync(dataOrdine, codice);

           MainThread.BeginInvokeOnMainThread(() =>
            {
                this.BtnInvioOrdini.IsEnabled = true;
                this.ActivityIndicator.IsRunning = false;
            });

            // A failed result shows an error and returns before the success alert and navigation.
            if (!result.Success)
            {
                await this.DisplayAlertAsync("Errore", "Errore durante invio ordine", "Ok");
                return;
            } 
            }
            catch (Exception)
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.BtnInvioOrdini.IsEnabled = true;
                    this.ActivityIndicator.IsRunning = false;
                });
                await this.DisplayAlertAsync("Errore", "Errore durante invio ordine", "Ok");
                return;
            }

             await this.DisplayAlertAsync("Sincronizzazione", "Ordine inviato con successo", "Ok");
             // Popping only when more than one page is on the stack keeps the root page in place.
             if (this.Navigation.NavigationStack.Count > 1)
             {
                 await this.Navigation.PopAsync(false);
             }
        }

        private async void btnIndietro_Clicked(object sender, EventArgs e)
        {

               await this.Navigation.PopAsync(false);
        }
    }
}
