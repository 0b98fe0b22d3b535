/*
 * Lists the customers' collection receipts in a DevExpress grid, with text search, deletion and
 * printing. Each time the page appears it first checks the three end-of-day prints; if all are
 * already printed, the user must confirm reopening or the page is popped. The grid loads on the
 * first appearance and reloads only after a deletion. A row tap stores the receipt id that the
 * print button later uses.
 */
using DevExpress.Data.Filtering;
using DevExpress.Maui.DataGrid;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;


namespace TentataVenditaApp.Pages.GiroVendita;

public partial class IncassiEmessiPage : ContentPage
{
	private readonly IServiceProvider _serviceProvider;
	private readonly IAgenteService _agenteService;
	private readonly IIncassoService _incassiService;
	/// <summary>
	/// Once set, later appearances, such as returning from the print page, skip the end-of-day
	/// check.
	/// </summary>
	private bool _warningAlreadyHandled;
	/// <summary>
	/// Set by any row tap, including taps on the Delete column; 0 means nothing was selected, so
	/// printing does nothing.
	/// </summary>
	private int incassoIdSelected;
	/// <summary>
	/// Stops a return from the print page from reloading the grid and losing the selection.
	/// </summary>
	private bool isFirstLoad = true;

	public IncassiEmessiPage(
		IServiceProvider serviceProvider,
		IAgenteService agenteService,
		IIncassoService incassiService)
	{
		InitializeComponent();
		_serviceProvider = serviceProvider;
		_agenteService = agenteService;
		_incassiService = incassiService;
	}

	protected override async void OnAppearing()
	{
		base.OnAppearing();
		if (!await ConfirmFineGiornataReopenAsync())
		{
			await Navigation.PopAsync(false);
			return;
		}
		await InizializeAsync(false);
	}

	private async Task<bool> ConfirmFineGiornataReopenAsync()
	{
		if (_warningAlreadyHandled)
			return true;

		// The && operators stop at the first print that is not yet done.
		bool ok = await _agenteService.IsStampaDocumentiEmessiPrintedAsync() &&
				  await _agenteService.IsStampaIncassiPrintedAsync() &&
				  await _agenteService.IsStampaRiepilogoPrintedAsync();

		// If any print is still missing, there is nothing to reopen, so no prompt is shown.
		if (!ok)
		{
			_warningAlreadyHandled = true;
			return true;
		}

		bool confirmed = await DisplayAlertAsync("Attenzione",
			"Le stampe di fine giornata risultano già chiuse. Qualsiasi modifica agli incassi riaprirà il fine giornata. Confermi di voler proseguire?",
			"Conferma", "Annulla");

		_warningAlreadyHandled = confirmed;
		return confirmed;
	}

	void txtSearch_TextChanged(object? sender, EventArgs e)
	{
		// A row matches when its customer code or its description contains the trimmed search
		// text.
		var uniqueTest = CriteriaOperator.Parse(
			"Contains([IncassoCodCli], ?) or Contains([AnaDesc], ?)",
			txtSearch.Text.Trim(), txtSearch.Text.Trim(), txtSearch.Text.Trim());

		dataGrid.FilterExpression = uniqueTest;
	}

	async void DataGrid_RowTap(object? sender, DataGridGestureEventArgs e)
	{
		if (e.Item != null)
		{
			IncassoClienteDto incassoView = (IncassoClienteDto)e.Item;
			incassoIdSelected = incassoView.IncassoId;
			if (e.FieldName == "Delete")
			{
				// Receipts are numbered per customer and document type. The tapped receipt and
				// every later one are deleted: with numbers 3, 4 and 5, tapping 4 deletes 4 and 5,
				// and the message mentions 1 later receipt.
				var incassiCliente = (await _incassiService.GetByClienteAsync(incassoView.IncassoCodCli))
					.FindAll(x => x.TipoDocumento == incassoView.TipoDocumento)
					.OrderBy(x => x.NumeroDocumento)
					.ToList();

				var daEliminare = incassiCliente
					.Where(x => x.NumeroDocumento >= incassoView.NumeroDocumento)
					.ToList();

				string msg = daEliminare.Count > 1
					? $"Attenzione: annullando questa ricevuta verranno annullate anche le {daEliminare.Count - 1} ricevute successive dello stesso cliente. Confermi?"
					: "Sei sicuro di voler eliminare l'incasso?";

				if (await DisplayAlertAsync("Conferma eliminazione", msg, "Sì", "No"))
				{
					foreach (var inc in daEliminare)
					{
						await _incassiService.DeleteAsync(inc.IncassoId);
					}
					// A forced reload is needed because isFirstLoad is already false.
					await InizializeAsync(true);
				}
			}
		}
	}

	private async Task InizializeAsync(bool force = false)
	{
		if (isFirstLoad || force)
		{
			isFirstLoad = false;

			var incassiRow = await _incassiService.GetIncassoClientiAsync(tipoDocumento: "INCASSO");
			dataGrid.ItemsSource = incassiRow;
			dataGrid.SelectedItem = null;
		}
	}

	private async void BtnIndietroInitGiro_Clicked(object? sender, EventArgs e)
	{
		await Navigation.PopAsync(false);
	}

	private async void BtnPrintIncasso_Clicked(object? sender, EventArgs e)
	{
		if (incassoIdSelected > 0)
		{
			var doc = await _incassiService.GenerateDocumentAsync(incassoIdSelected);

			var printPage = _serviceProvider.GetRequiredService<PrintPage>();
			printPage.DocumentToPrint = doc;
			printPage.CopyNumber = 2;
			printPage.TitleHeader = "STAMPA INCASSO";
			// Marks the receipt as printed, then pops the print page to return here.
			printPage.OnPrintSuccessCallback = async () =>
			{
				await _incassiService.SetPrintedAsync(incassoIdSelected);
				await Navigation.PopAsync(false);
			};

			await Navigation.PushAsync(printPage, false);
		}
	}
}
