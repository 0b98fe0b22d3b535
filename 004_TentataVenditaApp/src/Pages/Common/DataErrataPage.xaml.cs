/*
 * Lets the user edit two dates of the current agent: on appearing it loads the shared agent and
 * settings into the header and date pickers, and on save it writes the picked dates back, persists
 * them through the agent service, closes the modal and runs the caller's callback.
 */
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.Common;

public partial class DataErrataPage : ContentPage
{
 private readonly IAgenteService _agenteService;
 /// <summary>
 /// Must be set by whoever opens the page before back or save is tapped, because both handlers
 /// invoke it after closing the modal.
 /// </summary>
 public Func<Task> OnBackCallback { get; set; }
 private Agente agente;

 public DataErrataPage(IAgenteService agenteService)
 {
 InitializeComponent();
 _agenteService = agenteService;
 }

 protected override async void OnAppearing()
 {
 base.OnAppearing();
 agente = SharedResources.Agente;
 HeaderAgente.Agente = agente;
 HeaderAgente.Settings = SharedResources.Settings;
 DatePickerHeadDataOr.Date = agente.HeadDataOr;
 DatePickerHeadDataGiro.Date = agente.HeadDataGiro;
 }

 private async void BtnBack_Clicked(object sender, EventArgs e)
 {
 await Navigation.PopModalAsync(false);
 await OnBackCallback.Invoke();
 }

 private async void BtnSalva_Clicked(object sender, EventArgs e)
 {
 // An empty picker stores the default DateTime value.
 agente.HeadDataOr = DatePickerHeadDataOr.Date.GetValueOrDefault();
 agente.HeadDataGiro = DatePickerHeadDataGiro.Date.GetValueOrDefault();
 await _agenteService.UpdateAsync(agente);
 await Navigation.PopModalAsync(false);
 await OnBackCallback.Invoke();

 }
}
