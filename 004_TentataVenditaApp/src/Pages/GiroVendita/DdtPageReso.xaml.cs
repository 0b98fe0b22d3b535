/*
 * Collects one returned article for a customer's delivery note and appends it as a priced row. On
 * appearing it loads the customer named by CodiceCliente and fills the header. The user then types
 * or searches an article code, and the lot and expiry inputs are enabled from that article's
 * flags. On confirmation the inputs are validated and the row is priced with Prezza on the
 * returned quantity, with its amounts negated. The row is then added to whatever list was assigned
 * to DdtRows before the page is popped, so both properties must be set before the page is shown.
 */
using System.Threading.Tasks;
using DevExpress.Maui.Editors;
using Microsoft.Extensions.DependencyInjection;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Listino;
using TentataVenditaApp.Domains.Offerte;
using TentataVenditaApp.Domains.PrezzoParticolare;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.Controls;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.GiroVendita;

public partial class DdtPageReso : ContentPage
{
    private readonly IClienteService _clienteService;
    private readonly IArticoloService _articoloService;
    private readonly IServiceProvider _serviceProvider;
    private readonly IListinoService _listinoService;
    private readonly IPrezzoParticolareService _prezzoParticolareService;
    private readonly IOffertaService _offertaService;
    /// <summary>
    /// Loaded in OnAppearing; ConfermaReso reads its listino, code and channel group, so
    /// confirmation depends on that load having finished.
    /// </summary>
    private Cliente cliente;

    public string CodiceCliente { get; set; }
    /// <summary>
    /// Must be non-null before confirmation; its count gives the new row's progressive number.
    /// </summary>
    public List<DdtRow> DdtRows { get; set; }

    public DdtPageReso(IClienteService clienteService,
        IArticoloService articoloService,
        IServiceProvider serviceProvider, IListinoService listinoService, IPrezzoParticolareService prezzoParticolareService, IOffertaService offertaService)
    {
        InitializeComponent();

        _clienteService = clienteService;
        _articoloService = articoloService;
        _listinoService = listinoService;
        _prezzoParticolareService = prezzoParticolareService;
        _offertaService = offertaService;
        _serviceProvider = serviceProvider;
    }
    protected override async void OnAppearing()
    {
        base.OnAppearing();
        cliente = await _clienteService.GetAsync(CodiceCliente);

        HeaderAgente.Agente = SharedResources.Agente;
        HeaderAgente.Settings = SharedResources.Settings;
        // Trim only strips the outer spaces left by empty fields; the inner separators stay.
        HeaderAgente.Title = $"{cliente.ClCod} {cliente.AnaRag1} {cliente.ClCliFatt}".Trim();
        HeaderAgente.Subtitle = $"{cliente.AnaIndirizzo} - {cliente.AnaCap} - {cliente.AnaCitta} - {cliente.AnaProv}".Trim();

        txtArtCod.Focus();
    }


    private async void txtArtCod_Completed(object sender, EventArgs e)
    {
    }

    private async void txtArtCod_Unfocused(object sender, FocusEventArgs e)
    {
        // An empty field converts to 0, which LoadArticolo reports as a missing article.
        await LoadArticolo(Convert.ToInt32(txtArtCod.Value));
    }
    /// <summary>
    /// Each successful load clears quantity, lot and expiry, so switching article never carries
    /// over the previous inputs. Callers ignore the returned flag.
    /// </summary>
    private async Task<bool> LoadArticolo(int artCod)
    {
        // Codes of zero or below are rejected without querying the service.
        if (artCod <= 0)
        {
            await DisplayAlertAsync("Articolo non presente", "Articolo non presente", "Ok");
            txtArtDesc.Text = string.Empty;
            txtArtCod.Focus();
            return false;
        }
        var articolo = await _articoloService.GetAsync(artCod);
        if (articolo == null)
        {
            await DisplayAlertAsync("Articolo non presente", "Articolo non presente", "Ok");
            txtArtDesc.Text = string.Empty;
            txtArtCod.Focus();
            return false;
        }
        txtArtDesc.Text = articolo.ArtDesc;
        txtQtaResa.Value = 0.0M;
        txtLotto.Text = string.Empty;
        txtScadenza.Date = null;

        // Only a flag equal to true enables the input, and ConfermaReso makes lot and expiry
        // mandatory just when they are enabled.
        if (articolo.ArtLottoEnabled == true)
        {
            txtLotto.IsEnabled = true;
            txtLotto.BackgroundColor = Colors.White;
        }
        else
        {
            txtLotto.IsEnabled = false;
            txtLotto.BackgroundColor = Colors.LightGray;
        }
        if (articolo.ArtScadenzaEnabled == true)
        {
            txtScadenza.IsEnabled = true;
            txtScadenza.BackgroundColor = Colors.White;
        }
        else
        {
            txtScadenza.IsEnabled = false;
            txtScadenza.BackgroundColor = Colors.LightGray;
        }
        // Upper-casing lets a lowercase unit such as "nr" still match the integer-only case.
        SetMaxDigitCount(articolo.ArtUmisura.ToUpper());
        txtQtaResa.Focus();

        return true;
    }

    private async void btnCerca_Clicked(object sender, EventArgs e)
    {
        var ricercaPage = _serviceProvider.GetRequiredService<RicercaProdottoPage>();
        // The callback is set before the modal push, so a chosen code fills the field and loads
        // the article exactly as typing it would.
        ricercaPage.OnProductSelected = async artCod =>
        {
            txtArtCod.Value = artCod;
            await LoadArticolo(artCod);
        };
        await Navigation.PushModalAsync(ricercaPage);
    }

    private async void btnBack_Clicked(object sender, EventArgs e)
    {
        await Navigation.PopAsync(false);
    }

    private async void btnProsegui_Clicked(object sender, EventArgs e)
    {
        await ConfermaReso();
    }

    /// <summary>
    /// Moves focus from quantity to lot to expiry, skipping inputs disabled for the current
    /// article.
    /// </summary>
    private void txtQtaResa_Completed(object sender, EventArgs e)
    {
        if (txtLotto.IsEnabled == true)
        {
            txtLotto.Focus();
        }
        else if (txtScadenza.IsEnabled == true)
        {
            txtScadenza.Focus();
        }
    }

    private void txtLotto_Completed(object sender, EventArgs e)
    {
        if (txtScadenza.IsEnabled == true)
        {
            txtScadenza.Focus();
        }
    }

    private async void txtScadenza_DateSelected(object sender, DateChangedEventArgs e)
    {
    }

    private async Task ConfermaReso()
    {
        // Checks run in order: article, quantity, lot, then expiry. The first failure alerts,
        // focuses its input and returns without adding a row.
        if (txtArtCod.Value == null || txtArtCod.Value <= 0)
        {
            await DisplayAlertAsync("Articolo obbligatorio", "Inserire l'articolo", "Ok");
            txtArtCod.Focus();
            return;
        }

        if (txtQtaResa.Value == null || txtQtaResa.Value <= 0)
        {
            await DisplayAlertAsync("Quantità obbligatoria", "Inserire la quantità resa", "Ok");
            txtQtaResa.Focus();
            return;
        }

        // A lot made only of whitespace counts as empty.
        if (txtLotto.IsEnabled == true && txtLotto.Text.Trim().Length == 0)
        {
            await DisplayAlertAsync("Lotto obbligatorio", "Inserire il lotto", "Ok");
            txtLotto.Focus();
            return;
        }

        if (txtScadenza.IsEnabled == true)
        {
            if (txtScadenza.Date == null)
            {
                await DisplayAlertAsync("Scadenza obbligatoria", "Inserire la scadenza", "Ok");
                txtScadenza.Focus();
                return;
            }

            // Expiry is compared with the tour date HeadDataGiro, not the device clock, and a date
            // equal to it is accepted.
            if (txtScadenza.Date < SharedResources.Agente.HeadDataGiro)
            {
                await DisplayAlertAsync("Scadenza non valida", "La scadenza non può essere antecedente alla data odierna", "Ok");
                txtScadenza.Focus();
                return;
            }
        }

        // The article is read again from the code now in the field, so the row matches the current
        // input even if it was edited after the last load.
        var articolo = await _articoloService.GetAsync(Convert.ToInt32(txtArtCod.Value));
        var listini = await _listinoService.GetAsync(articolo.ArtCod, cliente.ClListino);
        var prezzoParticolare = await _prezzoParticolareService.GetAsync(cliente.ClCod, articolo.ArtCod);
        // Offers are fetched for the whole customer and channel group; Prezza picks the one for
        // this article and date.
        var offerte = await _offertaService.GetAsync(Convert.ToInt32(cliente.ClCod), cliente.ClGrCanale);

        // With three existing rows the new row gets progressive 4. Only the returned quantity is
        // set; sold and free quantities are zero.
        var row = new DdtRow()
        {
            CorProg = DdtRows.Count + 1,
            CorCodArt = Convert.ToInt32(txtArtCod.Value),
            CorDesc = txtArtDesc.Text,
            CorSiglaSconto = articolo.ArtSiglaSconto,
            CorUMisura = articolo.ArtUmisura,
            CorPercIva = articolo.ArtPerciva,
            CorQuaCon = 0,
            CorQuaOmaggio = 0,
            CorQuaReso = txtQtaResa.Value ?? 0,
            CorLotto = txtLotto.Text.Trim(),
            CorScadenza = txtScadenza.Date == null ? null : DateOnly.FromDateTime(txtScadenza.Date.Value)
        };
        // Pricing uses the returned quantity, and the sign is flipped after Prezza rounds, so the
        // stored magnitudes equal the sale prices.
        Prezza(row, listini, prezzoParticolare, offerte, row.CorQuaReso);
        row.CorImporto *= -1;
        row.CorImportoIvato *= -1;
        DdtRows.Add(row);

        // Popping without animation returns to the caller, which finds the new row in the shared
        // list.
        await Navigation.PopAsync(false);
    }

    /// <summary>
    /// Sets the row's price, discounts and amounts on the given quantity. DdtPage prices the rows
    /// sold the same way.
    /// </summary>
    internal static void Prezza(DdtRow row, Domains.Listino.Listino? listini, Domains.PrezzoParticolare.PrezzoParticolare? prezzoParticolare,
        List<OffertaDto>? offerte, decimal quantita)
    {
        // Starts from zero price and discounts, so with no listino, offer or special price the row
        // is priced at zero.
        var prezzoListino = Convert.ToDecimal(0);
        var sconto2 = Convert.ToDecimal(0);
        var sconto1 = Convert.ToDecimal(0);

        if (listini != null)
        {
            prezzoListino = listini.PrezzoListino;
        }

        if (offerte != null && offerte.Any())
        {
            // Both date bounds are inclusive. When several offers match, the first in list order
            // wins.
            var offerta = offerte.Where(x => x.ArtCod == row.CorCodArt
                && x.DaData <= SharedResources.Agente.HeadDataGiro
                && x.AData >= SharedResources.Agente.HeadDataGiro).FirstOrDefault();
            if (offerta != null)
            {
                sconto2 = offerta.Sconto;
            }
        }

        // A special price replaces the listino price even when one exists and sets the first
        // discount, while the offer's second discount still applies on top.
        if (prezzoParticolare != null)
        {
            prezzoListino = prezzoParticolare.PpePrezzo;
            sconto1 = prezzoParticolare.PpeSconto1;
        }
        row.CorPrezzo = prezzoListino;
        row.CorSconto1 = sconto1;
        row.CorSconto2 = sconto2;

        // Worked example: price 10, quantity 2, discounts 10% then 5%, VAT 22%. That gives 20,
        // then 18, then 17.10 net, and 20.862 gross: 17.10 and 20.86, stored negative on a return.
        var imponibile = row.CorPrezzo * quantita;
        var importo = (imponibile - imponibile * row.CorSconto1 / 100);
        var importo1 = (importo - importo * row.CorSconto2 / 100);
        // VAT is applied to the already rounded net, so the stored gross is consistent with the
        // stored net.
        var importoIvato = Math.Round(importo1, 2) * (1 + (Convert.ToDecimal(row.CorPercIva) / 100));
        row.CorImporto = Math.Round(importo1, 2);
        row.CorImportoIvato = Math.Round(importoIvato, 2);
    }

    /// <summary>
    /// Articles measured in "NR" accept only whole quantities; every other unit allows up to three
    /// decimals.
    /// </summary>
    private void SetMaxDigitCount(string artUMisura)
    {
        if (artUMisura == "NR")
        {
            txtQtaResa.MaxDecimalDigitCount = 0;
            return;
        }
        else
        {
            txtQtaResa.MaxDecimalDigitCount = 3;
            return;
        }
    }
}
