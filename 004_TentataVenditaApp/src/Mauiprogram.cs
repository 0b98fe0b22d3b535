using Microsoft.Extensions.Logging;
using TentataVenditaApp.Pages;
using TentataVenditaApp.Pages.Settings;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.FineGiornata;
using TentataVenditaApp.Pages.InizioGiro;
using TentataVenditaApp.Pages.Controls;
using TentataVenditaApp.Pages.GiroVendita;
using TentataVenditaApp.Pages.Ordini;
using TentataVenditaApp.Pages.GiacenzeAuto;
using TentataVenditaApp.Pages.GiacenzeAutomezzo;
using CommunityToolkit.Maui;
using Syncfusion.Maui.Toolkit.Hosting;
using CommunityToolkit.Maui.Core;
using DevExpress.Maui;
using Sentry;
using Sentry.Maui;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Navigation;
using TentataVenditaApp.Data;
using TentataVenditaApp.Domains.ImportData;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.ClientePagamenti;
using TentataVenditaApp.Domains.General;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.PrezzoParticolare;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.ClientiGruppiArticoli;
using TentataVenditaApp.Domains.Offerte;
using TentataVenditaApp.Domains.OrdiniDeposito;
using TentataVenditaApp.Domains.Assegni;
using TentataVenditaApp.Domains.Barcode;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Domains.Contanti;
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Listino;
using TentataVenditaApp.Domains.TipoProdottoOrdine;
using TentataVenditaApp.Domains.FineGiornata;
using TentataVenditaApp.Domains.Ordini;
using TentataVenditaApp.Domains.GruppiClienti;
using TentataVenditaApp.Domains.Fgp;
using TentataVenditaApp.Services;
using TentataVenditaApp.Pages.Ordini.ViewModel;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;
using TentataVenditaApp.Pages.FineGiornata.ViewModels;
using TentataVenditaApp.Pages.GiacenzeAutomezzo.ViewModel;
using TentataVenditaApp.Pages.Common.ViewModels;
using TentataVenditaApp.Platforms.Android;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();

        builder
            .UseMauiApp<App>()
            .UseDevExpressDataGrid()
            .UseDevExpressEditors()
            .UseDevExpressControls()
            .UseDevExpress(false)
            .UseDevExpressCollectionView()
            .UseMauiCommunityToolkit()
            .ConfigureSyncfusionToolkit()
            .ConfigureMauiHandlers(handlers =>
            {
                // Configure any mapper if needed
            })
            .ConfigureFonts(fonts =>
            {
                // Register custom fonts if needed
                fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                fonts.AddFont("SegoeUI-Semibold.ttf", "SegoeSemibold");
                fonts.AddFont("FluentSystemIcons-Regular.ttf", "FluentUI");
            })
            .UseSentry(options =>
            {
                // The DSN is the only required setting.
                options.Dsn = "https://public-key-placeholder@o0.ingest.sentry.io/0";

                // Use debug mode if you want to see what the SDK is doing.
                // Debug messages are written to stdout with Console.Write.
#if DEBUG
                options.Debug = true;
#else
                options.Debug = false;
#endif

                options.TracesSampleRate = 1.0;
                options.EnableLogs = true;
                options.DiagnosticLevel = SentryLevel.Warning;

                // Imposta il Release version per la tracciabilità
                options.Release = Microsoft.Maui.ApplicationModel.AppInfo.Current.VersionString;

                options.SetBeforeSendTransaction((transaction) =>
                {
                    if (SharedResources.Agente != null)
                    {
                        transaction.SetTag("agente", SharedResources.Agente.AgeCod.ToString());
                        transaction.SetTag("dataGiro", SharedResources.Agente.HeadDataGiro.ToString());
                    }

                    return transaction;
                });

                options.SetBeforeSend((transaction) =>
                {
                    if (SharedResources.Agente != null)
                    {
                        transaction.SetTag("agente", SharedResources.Agente.AgeCod.ToString());
                        transaction.SetTag("dataGiro", SharedResources.Agente.HeadDataGiro.ToString());
                    }

                    return transaction;
                });

                options.SetBeforeSendLog((log) =>
                {
                    // filtro logs
                    if (log.Level is SentryLogLevel.Debug or SentryLogLevel.Info)
                    {
                        return null; // ❌ Drop
                    }

                    if (SharedResources.Agente != null)
                    {
                        log.SetAttribute("agente", SharedResources.Agente.AgeCod);
                        log.SetAttribute("dataGiro", SharedResources.Agente.HeadDataGiro);
                    }

                    return log;
                });
            });

        // Handlers
        builder.Services.AddSingleton<ModalErrorHandler>();

        // Pages
        builder.Services.AddTransient<MainPage>();
        builder.Services.AddTransient<InizioGiroPageMenu>();
        builder.Services.AddTransient<SettingsPageMenu>();
        builder.Services.AddTransient<HeaderInfoStatus>();

        builder.Services.AddTransient<PrinterSettingPage>();
        builder.Services.AddTransient<RestorePage>();
        builder.Services.AddTransient<TerminalSettingPage>();
        builder.Services.AddTransient<ImportDataPage>();
        builder.Services.AddTransient<ExportDataPage>();
        builder.Services.AddTransient<GiroVenditaPage>();
        builder.Services.AddTransient<IncassiPage>();
        builder.Services.AddTransient<DatiDelGiroPage>();
        builder.Services.AddTransient<DdtPage>();
        builder.Services.AddTransient<DdtPageReso>();
        builder.Services.AddTransient<DdtRiepilogoPage>();
        builder.Services.AddTransient<GiroVenditaMenuPage>();
        builder.Services.AddTransient<DdtEmessiPage>();
        builder.Services.AddTransient<DdtParkPage>();

        builder.Services.AddTransient<FineGiornataMenuPage>();
        builder.Services.AddTransient<StampeMenuPage>();
        builder.Services.AddTransient<OrdiniMenuPage>();
        builder.Services.AddTransient<GiacenzeAutoMenuPage>();
        builder.Services.AddTransient<DistintaVersamentoMenuPage>();
        builder.Services.AddTransient<DistintaAssegniPage>();
        builder.Services.AddTransient<DistintaContantiPage>();

        // 🆕 P4 - Pagine del Modulo Movimenti Generici
        builder.Services.AddTransient<MovimentiMenuPage>();
        builder.Services.AddTransient<MovimentiPage>();
        builder.Services.AddTransient<ImportMovimentiPage>();
        builder.Services.AddTransient<ImportMovimentiDepositoPage>();
        
        // Pagine comuni
        builder.Services.AddTransient<RicercaProdottoPage>();
        builder.Services.AddTransient<RicercaClientePage>();

        builder.Services.AddTransient<VisualizzaMovimentiPage>();
        builder.Services.AddTransient<VisualizzaGiacenzePage>();

        builder.Services.AddTransient<IncassiEmessiPage>();
        builder.Services.AddTransient<InventarioPage>();

        builder.Services.AddTransient<FineGiro>();

        builder.Services.AddTransient<OrdiniPage>();
        builder.Services.AddTransient<PrintPage>();
        builder.Services.AddTransient<OrdiniRicercaProdottoPage>();
        builder.Services.AddTransient<InvioOrdiniGprsPage>();
        builder.Services.AddTransient<DataErrataPage>();

        // Services
        builder.Services.AddSingleton<DatabaseContext>();
        builder.Services.AddSingleton<ISyncService, SyncService>();
        builder.Services.AddSingleton<ISettingService, SettingService>();
        builder.Services.AddSingleton<IAgenteService, AgenteService>();
        builder.Services.AddSingleton<IArticoloService, ArticoloService>();
        builder.Services.AddSingleton<ITipoProdottoOrdineService, TipoProdottoOrdineService>();
        builder.Services.AddSingleton<IBarcodeService, BarcodeService>();
        builder.Services.AddSingleton<IClienteService, ClienteService>();
        builder.Services.AddSingleton<IGruppoClienteService, GruppoClienteService>();
        builder.Services.AddSingleton<IFgpService, FgpService>();
        builder.Services.AddSingleton<IGiroService, GiroService>();
        builder.Services.AddSingleton<IClientePagamentiService, ClientePagamentiService>();
        builder.Services.AddSingleton<IMagazzinoService, MagazzinoService>();
        builder.Services.AddSingleton<IInventarioService, InventarioService>();
        builder.Services.AddSingleton<IListinoService, ListinoService>();
        builder.Services.AddSingleton<IPrezzoParticolareService, PrezzoParticolareService>();
        builder.Services.AddSingleton<IDdtService, DdtService>();
        builder.Services.AddSingleton<ISospesoService, SospesoService>();
        builder.Services.AddSingleton<IIncassoService, IncassoService>();
        builder.Services.AddSingleton<IClientiGruppiArticoliService, ClientiGruppiArticoliService>();
        builder.Services.AddSingleton<IOrdineDepositoService, OrdineDepositoService>();
        builder.Services.AddSingleton<IOffertaService, OffertaService>();
        builder.Services.AddSingleton<IGeneralService, GeneralService>();
        builder.Services.AddSingleton<IAssegnoService, AssegnoService>();
        builder.Services.AddSingleton<IContantiService, ContantiService>();

        builder.Services.AddSingleton<IBackupService, BackupService>();

        builder.Services.AddSingleton<AssegnoService>();
        builder.Services.AddSingleton<ContantiService>();

        // Stampa
        builder.Services.AddSingleton<IPrintService, PrintService>();

        // NavigationService per Giacenze Automezzo
        builder.Services.AddSingleton<INavigationService, NavigationService>();
        
        // Registrazione ViewModels per navigazione
        builder.Services.AddTransient<MovimentiMenuViewModel>();
        builder.Services.AddTransient<MovimentiViewModel>();
        builder.Services.AddTransient<ImportMovimentiViewModel>();
        builder.Services.AddTransient<ImportMovimentiDepositoViewModel>();
        builder.Services.AddTransient<CaricoViewModel>();
        builder.Services.AddTransient<ScaricoViewModel>();
        builder.Services.AddTransient<FineGiroViewModel>();
        builder.Services.AddTransient<VisualizzaMovimentiViewModel>();
        
        // 🆕 P5 - ViewModels per Ordini
        builder.Services.AddTransient<OrdiniMenuViewModel>();
        builder.Services.AddTransient<OrdiniViewModel>();
        builder.Services.AddTransient<OrdiniRicercaProdottoViewModel>();
        
        // ViewModels per FineGiornata
        builder.Services.AddTransient<DistintaContantiViewModel>();
        builder.Services.AddTransient<DistintaAssegniViewModel>();

        //Bluetooth service
        builder.Services.AddSingleton<IBluetoothService, BluetoothService>();

        return builder.Build();
    }
}
