using DevExpress.Maui.DataGrid;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.GruppiClienti;
using TentataVenditaApp.Domains.Listino;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Magazzino.Dto;
using TentataVenditaApp.Domains.Offerte;
using TentataVenditaApp.Domains.PrezzoParticolare;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiroVendita;

public partial class DdtPage : ContentPage
{
    private readonly IClienteService _clienteService;
    private readonly IGruppoClienteService _gruppoClienteService;
    private readonly IArticoloService _articoloService;
    private readonly IListinoService _listinoService;
    private readonly IPrezzoParticolareService _prezzoParticolareService;
    private readonly IOffertaService _offertaService;
    private readonly IMagazzinoService _magazzinoService;
    private readonly IDdtService _ddtService;
    private readonly IServiceProvider _serviceProvider;

    public string CodiceCliente { get; set; }
    /// <summary>
    /// 0 for a new note; the BolRif of a parked note to reopen it.
    /// </summary>
    public int DdtRif { get; set; }
    public int GirProgr { get; set; }
    public List<DdtRow> DdtRows { get; set; } = [];

    private Cliente cliente;
    private GruppoCliente gruppoCliente;
    private Ddt? ddt;
    private Articolo? articolo;
    private List<OffertaDto> offerte = [];
    private List<OffertaOmaggiDto> omaggi = [];

    private bool _isFirstAppearing = true;

    public DdtPage(IClienteService clienteService, IGruppoClienteService gruppoClienteService, IArticoloService articoloService,
        IListinoService listinoService, IPrezzoParticolareService prezzoParticolareService, IOffertaService offertaService,
        IMagazzinoService magazzinoService, IDdtService ddtService, IServiceProvider serviceProvider)
    {
        InitializeComponent();

        _clienteService = clienteService;
        _gruppoClienteService = gruppoClienteService;
        _articoloService = articoloService;
        _listinoService = listinoService;
        _prezzoParticolareService = prezzoParticolareService;
        _offertaService = offertaService;
        _magazzinoService = magazzinoService;
        _ddtService = ddtService;
        _serviceProvider = serviceProvider;
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Data loads only on the first appearance. Coming back from DdtPageReso or the summary
        // keeps the rows entered and only shows them again, returns included.
        if (_isFirstAppearing)
        {
            _isFirstAppearing = false;
            await LoadDataAsync();
        }
        RefreshRows();
        txtArtCod.Focus();
    }

    private async Task LoadDataAsync()
    {
        cliente = await _clienteService.GetAsync(CodiceCliente);
        gruppoCliente = await _gruppoClienteService.GetAsync(cliente.ClGrCanale);

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;
        HeaderAgente.Title = $"{cliente.ClCod} {cliente.AnaRag1} {cliente.ClCliFatt}".Trim();
        HeaderAgente.Subtitle = $"{cliente.AnaIndirizzo} - {cliente.AnaCap} - {cliente.AnaCitta} - {cliente.AnaProv}".Trim();

        // Offers are read once per note: the customer's own ones and those of its group.
        offerte = await _offertaService.GetAsync(Convert.ToInt32(cliente.ClCod), gruppoCliente.GrcCod) ?? [];
        omaggi = await _offertaService.GetOmaggiAsync(Convert.ToInt32(cliente.ClCod), gruppoCliente.GrcCod) ?? [];

        if (DdtRif != 0)
        {
            ddt = await _ddtService.GetAsync(DdtRif);
            DdtRows = (await _ddtService.GetRowsAsync(DdtRif)).OrderBy(x => x.CorProg).ToList();
        }
    }

    private void RefreshRows()
    {
        // A new list each time, so the grid shows rows added by DdtPageReso to the shared list.
        dataGrid.ItemsSource = DdtRows.ToList();
    }

    private async void txtArtCod_Completed(object sender, EventArgs e)
    {
        await LoadArticolo(Convert.ToInt32(txtArtCod.Value));
    }

    private async void btnCerca_Clicked(object sender, EventArgs e)
    {
        var ricercaPage = _serviceProvider.GetRequiredService<RicercaProdottoPage>();
        ricercaPage.OnProductSelected = async artCod =>
        {
            txtArtCod.Value = artCod;
            await LoadArticolo(artCod);
        };
        await Navigation.PushModalAsync(ricercaPage);
    }

    private async Task LoadArticolo(int artCod)
    {
        articolo = artCod > 0 ? await _articoloService.GetAsync(artCod) : null;
        txtQtaCon.Value = null;
        txtQtaOmaggio.Value = null;
        gridLotti.ItemsSource = null;
        if (articolo == null)
        {
            await DisplayAlertAsync("Articolo non presente", "Articolo non presente", "Ok");
            txtArtDesc.Text = string.Empty;
            txtArtCod.Focus();
            return;
        }
        txtArtDesc.Text = articolo.ArtDesc;

        // Items counted in NR take whole quantities only; every other unit allows up to three
        // decimals.
        var maxDecimali = articolo.ArtUmisura.ToUpper() == "NR" ? 0 : 3;
        txtQtaCon.MaxDecimalDigitCount = maxDecimali;
        txtQtaOmaggio.MaxDecimalDigitCount = maxDecimali;

        // A parked note's own movements are left out of the stock, as its rows are counted below
        // like those of a new note.
        var giacenze = ddt != null
            ? await _magazzinoService.GetGiacenzaLottiPerVenditaAsync(ddt.BolNum)
            : await _magazzinoService.GetGiacenzaLottiPerVenditaAsync();
        var lotti = giacenze.Where(x => x.ArtCod == articolo.ArtCod).ToList();
        foreach (var lotto in lotti)
        {
            lotto.Giacenza -= DdtRows.Where(x => x.CorCodArt == lotto.ArtCod && x.CorLotto == (lotto.Lotto ?? string.Empty))
                .Sum(x => x.CorQuaCon + x.CorQuaOmaggio);
        }
        // Lots with stock only, the first to expire first and selected.
        lotti = lotti.Where(x => x.Giacenza > 0).OrderBy(x => x.Scadenza ?? DateOnly.MaxValue).ToList();
        gridLotti.ItemsSource = lotti;
        gridLotti.SelectedItem = lotti.FirstOrDefault();

        if (lotti.Count == 0)
        {
            await DisplayAlertAsync("Giacenza insufficiente", "Articolo senza giacenza sull'automezzo", "Ok");
            txtArtCod.Focus();
            return;
        }
        txtQtaCon.Focus();
    }

    private async void btnAggiungi_Clicked(object sender, EventArgs e)
    {
        await AddRow();
    }

    private async Task AddRow()
    {
        if (articolo == null || articolo.ArtCod != Convert.ToInt32(txtArtCod.Value))
        {
            await DisplayAlertAsync("Articolo obbligatorio", "Inserire l'articolo", "Ok");
            txtArtCod.Focus();
            return;
        }

        if (gridLotti.SelectedItem is not ArticoloLottoGiacenzaDto lotto)
        {
            await DisplayAlertAsync("Lotto obbligatorio", "Selezionare il lotto", "Ok");
            return;
        }

        var quaCon = txtQtaCon.Value ?? 0;
        var quaOmaggio = txtQtaOmaggio.Value ?? 0;
        if (quaCon + quaOmaggio <= 0)
        {
            await DisplayAlertAsync("Quantità obbligatoria", "Inserire la quantità venduta o in omaggio", "Ok");
            txtQtaCon.Focus();
            return;
        }

        // The lot's stock already has the rows of this note taken out (see LoadArticolo).
        if (quaCon + quaOmaggio > lotto.Giacenza)
        {
            await DisplayAlertAsync("Giacenza insufficiente", $"La quantità supera la giacenza del lotto {lotto.Lotto} ({lotto.Giacenza:0.###})", "Ok");
            txtQtaCon.Focus();
            return;
        }

        var row = await CreateRow(lotto, quaCon, quaOmaggio);

        var errore = CheckOmaggi([.. DdtRows, row]);
        if (errore != null)
        {
            await DisplayAlertAsync("Omaggio non consentito", errore, "Ok");
            txtQtaOmaggio.Focus();
            return;
        }

        DdtRows.Add(row);
        RefreshRows();

        articolo = null;
        txtArtCod.Value = null;
        txtArtDesc.Text = string.Empty;
        gridLotti.ItemsSource = null;
        txtQtaCon.Value = null;
        txtQtaOmaggio.Value = null;
        txtArtCod.Focus();
    }

    /// <summary>
    /// Prices the row as DdtPageReso does (see DdtPageReso.Prezza): only the quantity sold is
    /// charged; amounts are positive.
    /// </summary>
    private async Task<DdtRow> CreateRow(ArticoloLottoGiacenzaDto lotto, decimal quaCon, decimal quaOmaggio)
    {
        var listino = await _listinoService.GetAsync(articolo.ArtCod, cliente.ClListino);
        var prezzoParticolare = await _prezzoParticolareService.GetAsync(cliente.ClCod, articolo.ArtCod);

        // CorProg follows the row count; deleting a row renumbers the others, so it stays unique.
        var row = new DdtRow
        {
            CorProg = DdtRows.Count + 1,
            CorCodArt = articolo.ArtCod,
            CorDesc = articolo.ArtDesc,
            CorSiglaSconto = articolo.ArtSiglaSconto,
            CorUMisura = articolo.ArtUmisura,
            CorPercIva = articolo.ArtPerciva,
            CorQuaCon = quaCon,
            CorQuaOmaggio = quaOmaggio,
            CorQuaReso = 0,
            CorLotto = lotto.Lotto ?? string.Empty,
            CorScadenza = lotto.Scadenza
        };
        DdtPageReso.Prezza(row, listino, prezzoParticolare, offerte, quaCon);
        return row;
    }

    /// <summary>
    /// Free goods only on articles of an omaggi offer valid on the route date, and for each such
    /// offer at most Omaggi pieces for every Controllo sold of its control articles (10+1: 25 sold
    /// allow 2). Returns the reason of the refusal, or null.
    /// </summary>
    private string? CheckOmaggi(List<DdtRow> rows)
    {
        var oggi = SharedResources.Agente.HeadDataGiro;
        var attive = omaggi.Where(x => x.DaData <= oggi && x.AData >= oggi).ToList();

        foreach (var row in rows.Where(x => x.CorQuaOmaggio > 0))
        {
            if (!attive.Any(x => x.OffertaOmaggiCorArtOmaggiabili.Contains(row.CorCodArt)))
                return $"Nessuna offerta omaggi valida per l'articolo {row.CorCodArt}";
        }

        foreach (var offerta in attive)
        {
            offerta.TotalQuantitaVenduta = rows.Where(x => offerta.OffertaOmaggiCodArtControllo.Contains(x.CorCodArt)).Sum(x => x.CorQuaCon);
            offerta.TotalQuantitaOmaggio = rows.Where(x => offerta.OffertaOmaggiCorArtOmaggiabili.Contains(x.CorCodArt)).Sum(x => x.CorQuaOmaggio);
            var consentiti = offerta.Controllo > 0 ? Math.Floor(offerta.TotalQuantitaVenduta / offerta.Controllo) * offerta.Omaggi : 0;
            if (offerta.TotalQuantitaOmaggio > consentiti)
                return $"{offerta.OffertaDesc}: omaggi consentiti {consentiti:0.###}, inseriti {offerta.TotalQuantitaOmaggio:0.###}";
        }
        return null;
    }

    private async void dataGrid_Tap(object sender, DataGridGestureEventArgs e)
    {
        if (e.Item is not DdtRow row || e.FieldName != "Delete") return;

        var conferma = await DisplayAlertAsync("Elimina", $"Eliminare la riga {row.CorDesc}?", "SI", "NO");
        if (!conferma) return;

        DdtRows.Remove(row);
        // Renumbered so the next row, here or in DdtPageReso, gets a free CorProg.
        for (var i = 0; i < DdtRows.Count; i++) DdtRows[i].CorProg = i + 1;
        RefreshRows();
    }

    private async void btnReso_Clicked(object sender, EventArgs e)
    {
        var page = _serviceProvider.GetRequiredService<DdtPageReso>();
        page.CodiceCliente = CodiceCliente;
        page.DdtRows = DdtRows;
        await Navigation.PushAsync(page, false);
    }

    private async void btnProsegui_Clicked(object sender, EventArgs e)
    {
        if (DdtRows.Count == 0)
        {
            await DisplayAlertAsync("DDT vuoto", "Inserire almeno una riga", "Ok");
            txtArtCod.Focus();
            return;
        }

        // Deleting sold rows may leave more free goods than the offer allows.
        var errore = CheckOmaggi(DdtRows);
        if (errore != null)
        {
            await DisplayAlertAsync("Omaggio non consentito", errore, "Ok");
            return;
        }

        var page = _serviceProvider.GetRequiredService<DdtRiepilogoPage>();
        page.CodiceCliente = CodiceCliente;
        page.Ddt = ddt ?? new Ddt();
        page.DdtRows = DdtRows;
        page.GirProgr = GirProgr;
        // After the note is saved and printed the summary closes itself; this leaves the note too.
        page.OnSuccessCallback = async () =>
        {
            await Navigation.PopAsync(false);
        };
        await Navigation.PushAsync(page, false);
    }

    private async void btnBack_Clicked(object sender, EventArgs e)
    {
        if (DdtRows.Count > 0 && !await DisplayAlertAsync("Conferma", "Uscire dal DDT senza salvare le modifiche?", "SI", "NO"))
            return;

        await Navigation.PopAsync(false);
    }
}
