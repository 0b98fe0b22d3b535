/*
 * Menu for the end-of-day deposit slip. Two buttons resolve the cash and cheque slip pages from
 * the service provider and push them. A third button joins the cash and cheque documents and hands
 * the result to the shared print page. The back button pops this page.
 */
using Microsoft.Extensions.DependencyInjection;

namespace TentataVenditaApp.Pages.FineGiornata;

public partial class DistintaVersamentoMenuPage : ContentPage
{
	private readonly IServiceProvider _serviceProvider;
	private readonly Domains.Contanti.IContantiService _contantiService;
	private readonly Domains.Assegni.IAssegnoService _assegnoService;
	public DistintaVersamentoMenuPage(IServiceProvider serviceProvider, Domains.Contanti.IContantiService contantiService, Domains.Assegni.IAssegnoService assegnoService)
	{
		InitializeComponent();

		_serviceProvider = serviceProvider;
		_contantiService = contantiService;
		_assegnoService = assegnoService;
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();

		// The header is set on every appearance, not in the constructor, so it shows the current
		// shared values when the user comes back here.
		HeaderAgente.Agente = Shared.SharedResources.Agente;
		HeaderAgente.Settings = Shared.SharedResources.Settings;
	}
	private void BtnDistintaContanti_Clicked(object sender, EventArgs e)
	{
		var page = _serviceProvider.GetRequiredService<DistintaContantiPage>();
		Navigation.PushAsync(page, false);
	}
	private void BtnDistintaVersamento_Clicked(object sender, EventArgs e)
	{
		var page = _serviceProvider.GetRequiredService<DistintaAssegniPage>();
		Navigation.PushAsync(page, false);
	}
	private async void BtnStampaDistintaVersamento_Clicked(object sender, EventArgs e)
	{
		var docContanti = await _contantiService.GenerateDocumentAsync();
		// The two documents are built one after the other, before the print page is shown.
		var docAssegni = await _assegnoService.GenerateDocumentAsync();

		// The cash document comes before the cheque document in the combined output.
		var pages = docContanti + docAssegni;

		var page = _serviceProvider.GetRequiredService<Pages.Common.PrintPage>();
		page.DocumentToPrint = pages;
		page.TitleHeader = "STAMPA DISTINTA VERSAMENTO";
		// After a successful print, this removes the topmost page, which should be the print page,
		// and returns to this menu.
		page.OnPrintSuccessCallback = async () =>
		{
			await Navigation.PopAsync(false);
		};
		await Navigation.PushAsync(page, false);
	}


	private async void BtnIndietro_Clicked(object sender, EventArgs e)
	{
		await Navigation.PopAsync(false);
	}
}
