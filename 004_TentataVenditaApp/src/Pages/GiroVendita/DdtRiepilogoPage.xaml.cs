/*
 * Shows a customer's delivery-note summary, takes the payment, then saves and prints. On the first
 * appearance, LoadDataAsync reads the customer, its sospesi and its group, and fills the total
 * labels and the overdue warning. It also restores any parked amount and payment type from Ddt.
 * btnSalva checks the entry with CheckFinale and parks the note as temporary. btnSalvaStampa
 * either splits DdtRows into main, return and per-payment notes, saving each with SaveDdt and then
 * SaveIncasso, or, when IsIncasso is set, saves a standalone collection; both paths then hand a
 * generated document to PrintPage. CodiceCliente, DdtRows, Ddt, IsIncasso and GirProgr are read on
 * first appearance, so they must be set before the page is shown.
 */
using DevExpress.Maui.DataGrid;
using DevExpress.Maui.Editors;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.ClientePagamenti;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.GruppiClienti;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.FineGiornata;
using TentataVenditaApp.Platforms;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiroVendita;

public partial class DdtRiepilogoPage : ContentPage
{
    private readonly IClienteService _clienteService;
    private readonly IGruppoClienteService _gruppoClienteService;
    private readonly ISospesoService _sospesoService;
    private readonly IDdtService _ddtService;
    private readonly IIncassoService _incassoService;
    private readonly IGiroService _giroService;
    private readonly IServiceProvider _serviceProvider;
    private readonly IClientePagamentiService _clientePagamentiService;

    /// <summary>
    /// Backing field for CodiceCliente; a null or empty value is never returned, because the getter
    /// substitutes a fixed code.
    /// </summary>
    private string _codiceCliente;
    /// <summary>
    /// Awaited after the print page succeeds or is left with its back button, once both that page
    /// and this one have been popped.
    /// </summary>
    public Func<Task>? OnSuccessCallback { get; set; }

    public string CodiceCliente
    {
        get => string.IsNullOrEmpty(_codiceCliente) ? "00000" : _codiceCliente;
        set => _codiceCliente = value;
    }
    public bool IsIncasso { get; set; }
    public int GirProgr { get; set; }
    public Ddt? Ddt { get; set; }
    /// <summary>
    /// Replaced and trimmed while saving and printing, so after btnSalvaStampa it no longer holds
    /// the rows the page was opened with.
    /// </summary>
    public List<DdtRow> DdtRows { get; set; } = [];

    /// <summary>
    /// Loaded by LoadDataAsync and later read by CheckFinale and btnSalvaStampa, so those must not
    /// run before the first load.
    /// </summary>
    private Cliente cliente;
    /// <summary>
    /// Holds the last incasso upserted by SaveIncasso. Its id is reused by the next SaveIncasso
    /// call.
    /// </summary>
    private Incasso incasso;

    /// <summary>
    /// Sum of the overdue open amounts, set on load and used by CheckFinale as the minimum payment.
    /// </summary>
    private decimal importoSospesoScaduto;

    private bool _isFirstAppearing = true;

    public DdtRiepilogoPage(IClienteService clienteService, IGruppoClienteService gruppoClienteService, ISospesoService sospesoService, IDdtService ddtService, IIncassoService incassoService, IGiroService giroService, IServiceProvider serviceProvider, IClientePagamentiService clientePagamentiService)
    {
        InitializeComponent();

        _clienteService = clienteService;
        _gruppoClienteService = gruppoClienteService;
        _sospesoService = sospesoService;
        _ddtService = ddtService;
        _incassoService = incassoService;
        _giroService = giroService;
        _serviceProvider = serviceProvider;
        _clientePagamentiService = clientePagamentiService;
    }

    /// <summary>
    /// Data loads only once. Later appearances, for example returning from DistintaAssegniPage,
    /// only refocus the amount field, so the amount and payment type typed so far are kept.
    /// </summary>
    protected override async void OnAppearing()
    {
        base.OnAppearing(); 
        
        if (_isFirstAppearing)
        {
            await LoadDataAsync();
            // The flag is cleared only after the load has finished.
            _isFirstAppearing = false;
        }
        else
        {
            txtIncasso.Focus();
        }
    }

    private async Task LoadDataAsync()
    {
        cliente = await _clienteService.GetAsync(CodiceCliente);
        var sospesi = await _sospesoService.GetViewAsync(CodiceCliente);
        var gruppoCliente = await _gruppoClienteService.GetAsync(cliente.ClGrCanale);

        // Descending by SosTipoDoc puts "D" items before "B" items; within each type the oldest
        // date comes first.
        dataGrid.ItemsSource = sospesi.OrderByDescending(x => x.SosTipoDoc).ThenBy(x => x.SosDataDoc);
        var sospesiFatture = sospesi.Where(x => x.SosTipoDoc == "D").ToList();
        var sospesiDdt = sospesi.Where(x => x.SosTipoDoc == "B").ToList();

        if (Ddt != null)
        {
            // The open item carrying the current note's number is left out, because its amount is
            // already counted through DdtRows in the total below.
            sospesiDdt = sospesi.Where(x => x is { SosTipoDoc: "B", SosNumDoc: var d } && d != Ddt.BolNum.ToString()).ToList();
        }

        lblSospesiAl.Text = "SOSPESI AL " + SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy");
        lblNumeroFattureSospese.Text = sospesiFatture.Count.ToString();
        lblImportoFattureSospese.Text = sospesiFatture.Sum(x => x.ImportoSospeso).ToString("#,##0.00");
        lblNumeroDdtSospesi.Text = sospesiDdt.Count.ToString();
        lblImportoDdtSospesi.Text = sospesiDdt.Sum(x => x.ImportoSospeso).ToString("#,##0.00");

        var importoDdt = DdtRows.Sum(x => x.CorImportoIvato);
        lblImportoDdt.Text = importoDdt.ToString("#,##0.00");

        // Example: rows 100.00, "D" items 50.00, other "B" items 30.00 give a total of 180.00.
        // CheckFinale parses this text back into a number.
        lblImportoTotale.Text = (importoDdt + sospesiFatture.Sum(x => x.ImportoSospeso) + sospesiDdt.Sum(x => x.ImportoSospeso)).ToString("#,##0.00");

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;
        HeaderAgente.Title = $"{cliente.ClCod} {cliente.AnaRag1} {cliente.ClCliFatt}";
        HeaderAgente.Subtitle = $"{cliente.AnaIndirizzo} - {cliente.AnaCap} - {cliente.AnaCitta} - {cliente.AnaProv}".Trim();

        rbTipoPag.SelectedIndex = 0; // Contanti
        if (Ddt != null)
        {
            txtIncasso.Value = Ddt.IncassoTemp;
            // TipoPagamentoTemp is stored 1-based by SaveDdt, so it is shifted back to an index. A
            // stored 0 gives -1, which the next line resets.
            rbTipoPag.SelectedIndex = Ddt.TipoPagamentoTemp - 1;
        }
        if (rbTipoPag.SelectedIndex < 0) rbTipoPag.SelectedIndex = 0; // Contanti

        importoSospesoScaduto = sospesiDdt.Where(x => x.IsScaduto).Sum(x => x.ImportoSospeso) + sospesiFatture.Where(x => x.IsScaduto).Sum(x => x.ImportoSospeso);
        // Only overdue amounts are compared with ClImpFido; amounts not yet due are ignored here.
        if (importoSospesoScaduto > cliente.ClImpFido)
        {
            lblSospesoSuperioreFido.IsVisible = true;
            lblSospesoSuperioreFido.Text = "ATTENZIONE: Il totale dei sospesi scaduti (" + importoSospesoScaduto.ToString("#,##0.00") + ") supera il fido cliente";
        }

        // For groups flagged GrcPagaDopo the payment inputs are hidden, but txtIncasso keeps its
        // value and is still read when saving.
        if (gruppoCliente.GrcPagaDopo)
        {
            lblIncassoPosticipato.IsVisible = true;
            gridTipoPagamento.IsVisible = false;
            gridIncasso.IsVisible = false;
            KeyboardHelper.HideKeyboard();
        }
        else
        {
            lblIncassoPosticipato.IsVisible = false;
            gridTipoPagamento.IsVisible = true;
            gridIncasso.IsVisible = true;
            txtIncasso.Focus();
        }

        // In collection mode only the save-and-print button stays usable.
        if (IsIncasso)
        {
            btnSalva.IsEnabled = false;
            btnSalva.Opacity = 0.3;
        }
    }

    private static void dataGrid_CustomCellAppearance(object sender, CustomCellAppearanceEventArgs e)
    {
        // Only rows with a non-negative handle are data rows with an item to test.
        if(e.RowHandle >= 0)
        {
            if(e.Item is SospesoViewDto { IsScaduto: true})
            {
                e.FontColor = Colors.Red;
            }
        }
    }

    private async void btnBack_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }

    private async void btnSalva_Clicked(object sender, EventArgs e)
    {
        // Parks the note as temporary without writing a sospeso or incasso. The typed amount and
        // payment type travel on the note, so LoadDataAsync can restore them later.
        var check = await CheckFinale();
        if (!check.IsValid) return;

        var ddt = await SaveDdt(true);
        await _giroService.SetGiroClienteDoneAsync(SharedResources.Agente.HeadGiroP, ddt.BolCliCons, GirProgr);
        // Removes the page beneath this one, so the following pop goes back two levels.
        Navigation.RemovePage(Navigation.NavigationStack[^2]);
        await Navigation.PopAsync(false);
    }

    private async void btnSalvaStampa_Clicked(object sender, EventArgs e)
    {
        // Index 1 is the cheque option. A positive cheque amount first opens DistintaAssegniPage,
        // and saving waits on the TaskCompletionSource until that page calls OnCloseCallback.
        if (txtIncasso.Value > 0 && rbTipoPag.SelectedIndex == 1)
        {
            var distintaAssegniPage = _serviceProvider.GetRequiredService<DistintaAssegniPage>();
            distintaAssegniPage.PreloadAssegno(CodiceCliente, txtIncasso.Value.GetValueOrDefault());

            var tcs = new TaskCompletionSource<bool>();
            distintaAssegniPage.OnCloseCallback = async () =>
            {
                tcs.SetResult(true);
            };
            await Shell.Current.Navigation.PushAsync(distintaAssegniPage, false);
            await tcs.Task;
        }

        if (!IsIncasso)
        {
            var check = await CheckFinale();
            if (!check.IsValid) return;
            
            var isForzato = check.IsForzato;
            // This branch dereferences Ddt, so it must be set whenever IsIncasso is false. The
            // forcing is copied onto the saved notes through SaveDdt.
            if(isForzato) Ddt.BolForzatura = isForzato;

            // CAMBIO PAGAMENTO
            var clienteDto = await _clienteService.GetViewAsync(CodiceCliente);

            if (clienteDto == null)
            {
                await DisplayAlertAsync("Errore", "Cliente non trovato", "OK");
                return;
            }

            // The return rows are captured before any are removed, so the list survives the
            // RemoveAll below.
            List<DdtRow> ddtRowsResi = [.. DdtRows.Where(x => x.CorQuaReso > 0)];
            var resiSeparati = false;

            // Gestione DDT resi singola
            if (clienteDto != null && clienteDto.GrcResiBollaSingola && DdtRows.Any(x => x.CorQuaReso <= 0))
            {
                if (DdtRows.Any(x => x.CorQuaReso > 0))
                {
                    DdtRows.RemoveAll(x => x.CorQuaReso > 0);
                    resiSeparati = true;
                }
            }

            // SaveDdt reads Ddt.BolPagCod, so the customer's payment code applies to the main and
            // return notes.
            Ddt.BolPagCod = cliente.ClPagam;

            var clientePagamenti = (await _clientePagamentiService.GetAsync()).Where(x => x.GrcPagamGrcCod == clienteDto?.ClGrCanale)?.ToList();
            List<DdtRow> ddtRowsPagamentoDiverso = [];
            if (clientePagamenti != null && clientePagamenti.Any())
            {
                foreach (var pag in clientePagamenti)
                {
                    // Rows whose CorSiglaSconto matches a configured family are given that entry's
                    // payment code and moved out of the main note. A row moved by an earlier entry
                    // is no longer in DdtRows for later entries.
                    var ddtRowsPagamentoDiversoTemp = DdtRows.Where(x => x.CorSiglaSconto == pag.GrcPagamFamigliaCod).ToList();
                    ddtRowsPagamentoDiversoTemp.ForEach(x => x.CorTipoPag = pag.GrcPagamPagCod);
                    ddtRowsPagamentoDiverso.AddRange(ddtRowsPagamentoDiversoTemp);
                    DdtRows.RemoveAll(x => x.CorSiglaSconto == pag.GrcPagamFamigliaCod);
                }
            }

            // Ddt principale
            var ddt = await SaveDdt(false);
            await SaveIncasso(ddt, "DDT");
            // Only the main note takes the place of a parked one: the notes below are new.
            Ddt.BolRif = 0;

            // Read from the saved note, so the document and print marking use the reference
            // assigned by the service.
            var rifDdt = ddt.BolRif;
            var rifDdtReso = 0;

            if (clienteDto != null && clienteDto.GrcResiBollaSingola && ddtRowsResi.Any())
            {
                // A separate return note is saved only if the returns were removed from the main
                // note.
                if (resiSeparati)
                {
                    // SaveDdt always totals DdtRows, so the list is swapped before each extra note
                    // is saved.
                    DdtRows = ddtRowsResi;
                    var ddtReso = await SaveDdt(false);
                    rifDdtReso = ddtReso.BolRif;
                    await SaveIncasso(ddtReso, "DDT");
                }
            }

            List<int> ddtPagamentiDiversiRif = [];
            // One note is saved per distinct payment code. Example: moved rows coded 3, 3 and 5
            // give two notes, one with code 3 and one with code 5.
            foreach (var tipoPag in ddtRowsPagamentoDiverso.DistinctBy(x => x.CorTipoPag).ToList())
            {
                var ddtRowsTemp = ddtRowsPagamentoDiverso.Where(x => x.CorTipoPag == tipoPag.CorTipoPag).ToList();
                Ddt.BolPagCod = tipoPag.CorTipoPag;
                DdtRows = ddtRowsTemp;
                var ddtPagamentoDiverso = await SaveDdt(false);
                await SaveIncasso(ddtPagamentoDiverso, "DDT");
                ddtPagamentiDiversiRif.Add(ddtPagamentoDiverso.BolRif);
            }
            // Marked done only after every note and incasso has been saved.
            await _giroService.SetGiroClienteDoneAsync(SharedResources.Agente.HeadGiroP, ddt.BolCliCons, GirProgr);

            // rifDdtReso stays 0 when no separate return note was saved.
            var document = await _ddtService.GenerateDocumentAsync(rifDdt, rifDdtReso, ddtPagamentiDiversiRif);

            var printPage = _serviceProvider.GetRequiredService<PrintPage>();
            printPage.DocumentToPrint = document;
            printPage.CopyNumber = 2;
            printPage.TitleHeader = "STAMPA DDT";
            // Successful printing marks every saved note as printed.
            printPage.OnPrintSuccessCallback = async () =>
            {
                await _ddtService.SetPrintedAsync(rifDdt, rifDdtReso);
                foreach (var rif in ddtPagamentiDiversiRif) await _ddtService.SetPrintedAsync(rif);
                // The print page, then this summary.
                await Navigation.PopAsync(false);
                await Navigation.PopAsync(false);
                if (OnSuccessCallback != null) await OnSuccessCallback.Invoke();
            };
            // Going back pops both pages too, but the notes stay saved without being marked
            // printed.
            printPage.OnBackCallback = async () =>
            {
                await Navigation.PopAsync(false);
                await Navigation.PopAsync(false);
                if (OnSuccessCallback != null) await OnSuccessCallback.Invoke();
            };
            await Navigation.PushAsync(printPage, false);
        }
        else
        {
            var incassoImporto = txtIncasso.Value.GetValueOrDefault();
            var importoTotale = Convert.ToDecimal(lblImportoTotale.Text);
            if (incassoImporto == 0)
            {
                await DisplayAlertAsync("Attenzione", "Impossibile emettere ricevuta senza incasso", "OK");
                txtIncasso.Focus();
                return;
            }
            // Rejects a negative amount below the total. Example: total -50.00 allows -30.00 but
            // rejects -80.00; with a total of 0 or more, any negative amount is rejected.
            if (incassoImporto < 0 && incassoImporto < importoTotale)
            {
                await DisplayAlertAsync("Attenzione", "Impossibile emettere ricevuta, l'importo del rimborso supera il credito disponibile", "OK");
                txtIncasso.Focus();
                return;
            }

            var old = await _incassoService.GetIncassoClientiAsync("INCASSO");
            var numDoc = old.Count <= 0 ? 0 : old.Max(x => x.NumeroDocumento);
            var giorno = SharedResources.Agente.HeadDataGiro.DayOfYear.ToString("D3");
            // The number is the day of the year in three digits plus the last three digits of the
            // highest existing number plus one. Example: day 32 and a highest number of 31045 give
            // 32046, because the count carries on from earlier days.
            var progr = numDoc % 1000 + 1;
            var numDocNew = Convert.ToInt32(giorno + progr.ToString("D3"));

            // A bare Ddt carries only the new number; its forcing flag keeps the default false.
            // The "INCASSO" type skips the sospeso update.
            var temp = await SaveIncasso(new Ddt { BolNum = numDocNew }, "INCASSO");

            var incasso = temp;
            var document = await _incassoService.GenerateDocumentAsync(incasso.IncassoId);

            var printPage = _serviceProvider.GetRequiredService<PrintPage>();
            printPage.DocumentToPrint = document;
            printPage.CopyNumber = 2;
            printPage.TitleHeader = "STAMPA INCASSO";
            printPage.OnPrintSuccessCallback = async () =>
            {
                await _incassoService.SetPrintedAsync(incasso.IncassoId);
                await Navigation.PopAsync(false);
                await Navigation.PopAsync(false);
                if (OnSuccessCallback != null) await OnSuccessCallback.Invoke();
            };
            await Navigation.PushAsync(printPage, false);
        }
    }

    private async Task<CheckDdtResult> CheckFinale()
    {
        var incasso = txtIncasso.Value.GetValueOrDefault();
        // The label was formatted with "#,##0.00" in the current culture and is parsed back in
        // that culture.
        var importoTotale = Convert.ToDecimal(lblImportoTotale.Text);
        
        // Check pagamento immediato
        if (cliente.ClPagameImme && incasso < importoTotale)
        {
            await DisplayAlertAsync("Attenzione", "Impossibile emettere DDT senza incasso per clienti con pagamento immediato", "OK");
            txtIncasso.Focus();
            return new CheckDdtResult { IsValid = false };
        }
        
        // Check sospesi scaduti
        if (importoSospesoScaduto > 0 && incasso < importoSospesoScaduto)
        {
            var result = await DisplayActionSheetAsync("Attenzione, l'incasso deve coprire almeno il totale dei sospesi scaduti?","Esci",null,"Forza incasso");
            // Choosing "Esci", or dismissing the sheet, returns an invalid result.
            if(result == "Forza incasso")
            {
                return new CheckDdtResult { IsValid = true, IsForzato = true };
            }
            else
            {
                txtIncasso.Focus();
                return new CheckDdtResult { IsValid = false};
            }
        }
        
        return new CheckDdtResult { IsValid = true, IsForzato = false };
    }

    private async Task<Incasso> SaveIncasso(Ddt ddt, string tipoDoc)
    {
        var sospesi = await _sospesoService.GetAsync(CodiceCliente);
        // Each open amount is SosTotDoc minus SosTotAcc minus SosIncasso. Balances are read before
        // the note's own open item is written below.
        var sospesoPrecFatture = sospesi.Where(x => x.SosTipoDoc == "D").Sum(x => x.SosTotDoc - x.SosTotAcc - x.SosIncasso);
        var sospesoPrecDdt = sospesi.Where(x => x.SosTipoDoc == "B").Sum(x => x.SosTotDoc - x.SosTotAcc - x.SosIncasso);
        if(Ddt != null)
        {
            // The item numbered like the page's Ddt is excluded, not the one numbered like the ddt
            // argument.
            sospesoPrecDdt = sospesi.Where(x => x is { SosTipoDoc: "B", SosNumDoc: var d } && d != Ddt.BolNum.ToString()).Sum(x => x.SosTotDoc - x.SosTotAcc - x.SosIncasso);
        }
        
        if(tipoDoc == "DDT")
        {
            var sospeso = await _sospesoService.GetAsync(CodiceCliente, ddt.BolNum.ToString());
            if(sospeso != null)
            {
                // An existing open item for this note number takes the note's current total and has
                // its collected amount reset to 0. A new item starts at 0 too.
                sospeso.SosTotDoc = ddt.BolTotale;
                sospeso.SosIncasso = 0;
                await _sospesoService.UpdateAsync(sospeso);
            }
            else
            {
                await _sospesoService.InsertAsync(new Sospeso
                {
                    SosCodCli = CodiceCliente,
                    SosDataDoc = ddt.BolData,
                    SosTipoDoc = "B",
                    SosNumDoc = ddt.BolNum.ToString(),
                    SosTotDoc = ddt.BolTotale,
                    SosIncasso = 0
                });
            }
        }

        var tempIncasso = new Incasso
        {
            NumeroDocumento = ddt.BolNum,
            TipoDocumento = tipoDoc, // DDT o INCASSO
            IncassoData = SharedResources.Agente.HeadDataGiro + DateTime.Now.TimeOfDay,
            IncassoCodCli = CodiceCliente,
            IncassoImporto = txtIncasso.Value.GetValueOrDefault(),
            TipoPagamento = rbTipoPag.SelectedIndex + 1,
            SospesoPrecDdt = sospesoPrecDdt,
            SospesoPrecFattura = sospesoPrecFatture,
            IsForzato = ddt.BolForzatura
        };
        // Reusing the stored id makes the upsert target the incasso saved by the previous call.
        if (incasso != null) tempIncasso.IncassoId = incasso.IncassoId;

        incasso = await _incassoService.UpsertAsync(tempIncasso);
        return incasso;
    }

    private async Task<Ddt> SaveDdt(bool isTemporary)
    {
        var sospesi = await _sospesoService.GetAsync(CodiceCliente);
        // Computed the same way as in SaveIncasso, so the note records the balance before itself.
        var sospesoPrecFatture = sospesi.Where(x => x.SosTipoDoc == "D").Sum(x => x.SosTotDoc - x.SosTotAcc - x.SosIncasso);
        var sospesoPrecDdt = sospesi.Where(x => x.SosTipoDoc == "B").Sum(x => x.SosTotDoc - x.SosTotAcc - x.SosIncasso);
        if(Ddt != null)
        {
            sospesoPrecDdt = sospesi.Where(x => x is {SosTipoDoc: "B", SosNumDoc: var d} && d != Ddt.BolNum.ToString()).Sum(x => x.SosTotDoc - x.SosTotAcc - x.SosIncasso);
        }

        var ddt = new Ddt
        {
            BolData = SharedResources.Agente.HeadDataGiro,
            BolAge = SharedResources.Agente.AgeCod,
            BolCliCons = CodiceCliente,
            BolPagCod = Ddt?.BolPagCod ?? 0,
            BolImponibile = DdtRows.Sum(x => x.CorImporto),
            BolTotale = DdtRows.Sum(x => x.CorImportoIvato),
            SospesoPrecDdt = sospesoPrecDdt,
            SospesoPrecFattura = sospesoPrecFatture,
            BolDeleted = false,
            BolPrinted = false,
            BolEan = null
        };

        // A parked note, one with a nonzero BolRif, keeps its reference and number, so saving
        // updates it instead of creating a new one.
        if(Ddt != null && Ddt.BolRif != 0)
        {
            ddt.BolRif = Ddt.BolRif;
            ddt.BolNum = Ddt.BolNum;
        }
        else
        {
            var lastDdt = await _ddtService.GetLastAsync();
            // New numbers follow the last saved note: last 57 gives 58. With no note yet,
            // AgeBollaXf 120 gives 121.
            var num = SharedResources.Agente.AgeBollaXf + 1;
            if(lastDdt != null) num = lastDdt.BolNum + 1;
            ddt.BolNum = num;
        }

        ddt.IsTemporary = isTemporary;
        ddt.BolForzatura = Ddt?.BolForzatura ?? false;
        // Stored so that LoadDataAsync can restore the amount and payment type when a parked note
        // is reopened.
        ddt.IncassoTemp = txtIncasso.Value.GetValueOrDefault();
        ddt.TipoPagamentoTemp = rbTipoPag.SelectedIndex + 1;
        
        ddt = await _ddtService.UpsertAsync(ddt, DdtRows);
        return ddt;
    }

    /// <summary>
    /// Result of CheckFinale. IsValid false stops the save, and IsForzato is set only when the user
    /// forced a payment below the overdue total.
    /// </summary>
    private sealed class CheckDdtResult
    {
        public bool IsValid { get; set; }
        public bool IsForzato { get; set; }
    }
}
