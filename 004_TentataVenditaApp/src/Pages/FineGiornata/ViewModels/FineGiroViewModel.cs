/*
 * Backs an end-of-round form. It loads the agent record, receipts, cheques and cash entries at the
 * same time, copies the agent's stored header values into observable fields, and keeps a
 * FineGiroDto snapshot in step with those fields. Each field change replaces Data with a new copy
 * made through `with`, and Data is what gets written back on save. Each of the three commands
 * first saves through SaveFineGiroAsync, which refuses while KM is invalid or the agent is not yet
 * loaded. After a successful save it shows a toast and then either pops the page or pushes a page
 * resolved from the service provider.
 */
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.Logging;
using TentataVenditaApp.Domains.Assegni;
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Contanti;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.FineGiornata.Dto;
using Microsoft.Extensions.DependencyInjection;
using System;
using TentataVenditaApp.Pages.FineGiornata;

namespace TentataVenditaApp.Pages.FineGiornata.ViewModels;

public partial class FineGiroViewModel : ObservableObject
{
    private readonly IIncassoService _incassoService;
    private readonly AssegnoService _assegnoService;
    private readonly ContantiService _contantiService;
    private readonly IAgenteService _agenteService;
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<FineGiroViewModel> _logger;

    /// <summary>
    /// Stays null until InitializeDataAsync assigns it, and SaveFineGiroAsync checks for that
    /// before writing.
    /// </summary>
    private Agente _agente = null!;

    [ObservableProperty] private int _km;
    [ObservableProperty] private string _kmErrorMessage = string.Empty;
    [ObservableProperty] private bool _hasKmError;
    [ObservableProperty] private decimal _carburante;
    [ObservableProperty] private decimal _autostrada;
    [ObservableProperty] private decimal _speseVarie;
    [ObservableProperty] private decimal _prelevato;
    [ObservableProperty] private decimal _inContanti;
    [ObservableProperty] private FineGiroDto _data = new();
    [ObservableProperty] private bool _isDistintaContantiDone;

    public FineGiroViewModel(
        ILogger<FineGiroViewModel> logger,
        IIncassoService incassoService,
        AssegnoService assegnoService,
        ContantiService contantiService,
        IAgenteService agenteService,
        IServiceProvider serviceProvider)
    {
        _logger = logger;
        _incassoService = incassoService;
        _assegnoService = assegnoService;
        _contantiService = contantiService;
        _agenteService = agenteService;
        _serviceProvider = serviceProvider;
        
        // Loading starts without being awaited, so the form can appear before any data arrives.
        _ = InitializeDataAsync();
    }
    
    /// <summary>
    /// Reloads from storage, so any unsaved edits in the fields are replaced by the stored agent
    /// values.
    /// </summary>
    public async Task RefreshDataAsync()
    {
        await InitializeDataAsync();
    }
    
    private async Task InitializeDataAsync()
    {
        // The four queries start together and are awaited as a group, so the total wait is about
        // as long as the slowest one.
        var agenteTask = _agenteService.GetAsync();
        var incassiTask = _incassoService.GetIncassoClientiAsync();
        var assegniTask = _assegnoService.GetAllViewAsync();
        var contantiTask = _contantiService.GetAllViewAsync();

        await Task.WhenAll(agenteTask, incassiTask, assegniTask, contantiTask);

        _agente = await agenteTask;
        
        // Stored header values go into the snapshot first, because the field setters below read
        // from it.
        Data = Data with
        {
            KmIniziali = _agente.HeadKmIniz,
            Km = _agente.HeadKmFina,
            Autostrada = _agente.HeadAutostra,
            Carburante = _agente.HeadCarbura,
            SpeseVarie = _agente.HeadVarie,
            Prelevato = _agente.HeadPrelievo
        };

        // Final assignment to trigger validation
        ValidateKm(Km);
        // The Km setter raises OnKmChanged only when the value differs, which is why ValidateKm
        // runs just above. For example, on a refresh where Km is already 1200, this assignment
        // does nothing, and the earlier call keeps the error state current.
        Km = Data.Km;
        Autostrada = Data.Autostrada;
        Carburante = Data.Carburante;
        SpeseVarie = Data.SpeseVarie;
        Prelevato = Data.Prelevato;
        
        var incassi = await incassiTask;
        var assegni = await assegniTask;
        var contanti = await contantiTask;

        // An empty `with` makes a copy, so Incasso can be assigned on it before it replaces Data.
        // A null list gives 0.
        var by = Data with { };
        by.Incasso = incassi?.Sum(i => i.IncassoImporto) ?? 0;
        Data = by;
        
        // Sets the cheque count, and InAssegni becomes the sum of the cheques' DasImp, or 0 when
        // there are none.
        int nrAssegni = assegni.Count;

        Data = Data with
        {
            Nr = nrAssegni,
            InAssegni = nrAssegni > 0 ? assegni.Sum(a => a.DasImp) : 0
        };

        var contantiSum = contanti.Any() ? contanti.Select(a => a.Importo).Sum() : 0;

        // A positive cash total takes precedence and sets the flag. For example, entries of 50 and
        // 30 give 80 and IsDistintaContantiDone true. With no entries, the stored HeadVersaCon is
        // shown and the flag is false.
        if (contantiSum > 0)
        {
            InContanti = contantiSum;
            IsDistintaContantiDone = true;
        }
        else
        {
            InContanti = _agente.HeadVersaCon;
            IsDistintaContantiDone = false;
        }

        // Written explicitly because OnInContantiChanged runs only when the value actually
        // changes.
        Data = Data with
        {
            InContanti = InContanti
        };
    }

    /// <summary>
    /// The valid range is strictly above KmIniziali and at most KmIniziali + 700. With 1000 initial
    /// km, 1000 fails, 1001 and 1700 pass, and 1701 fails. HasKmError is what SaveFineGiroAsync
    /// checks.
    /// </summary>
    private void ValidateKm(int value)
    {
    
        if (value <= Data.KmIniziali)
        {
            KmErrorMessage = $"I KM devono essere maggiori di {Data.KmIniziali}";
            HasKmError = true;
        }
        else if (value > Data.KmIniziali + 700)
        {
            KmErrorMessage = $"I KM non possono essere maggiori di {Data.KmIniziali + 700}";
            HasKmError = true;
        }
        else
        {
            KmErrorMessage = string.Empty;
            HasKmError = false;
        }
    }

    /// <summary>
    /// Generated hook for the Km setter, which revalidates the value and mirrors it into Data.
    /// </summary>
    partial void OnKmChanged(int value)
    {
        ValidateKm(value);
        Data = Data with { Km = value };
    }

    /// <summary>
    /// This hook and the ones below only mirror their field into a new copy of Data.
    /// </summary>
    partial void OnCarburanteChanged(decimal value)
    {
        Data = Data with { Carburante = value };
    }

    partial void OnAutostradaChanged(decimal value)
    {
        Data = Data with { Autostrada = value };
    }

    partial void OnSpeseVarieChanged(decimal value)
    {
        Data = Data with { SpeseVarie = value };
    }

    partial void OnPrelevatoChanged(decimal value)
    {
        Data = Data with { Prelevato = value };
    }

    partial void OnInContantiChanged(decimal value)
    {
        Data = Data with { InContanti = value };
    }
    
    /// <summary>
    /// Saves, shows a toast, then pops the current page without animation, staying put if the save
    /// fails.
    /// </summary>
    [RelayCommand]
    private async Task Registra()
    {
        if (await SaveFineGiroAsync())
        {
            var toast = Toast.Make("Registrazione salvata correttamente", ToastDuration.Long, 28);
            await toast.Show();
            await Shell.Current.Navigation.PopAsync(false);
        }
    }

    /// <summary>
    /// Returns true only when UpdateAsync completes. Every failure path shows an alert and returns
    /// false, so callers navigate only on success.
    /// </summary>
    private async Task<bool> SaveFineGiroAsync()
    {
        // Ensure KM is validated before saving
        if (HasKmError)
        {
            await Shell.Current.DisplayAlertAsync("Errore", "Correggere il valore dei KM prima di procedere",
                "OK");
            return false;
        }

        if (_agente is null)
        {
            await Shell.Current.DisplayAlertAsync("Errore", "Dati non ancora caricati. Riprovare tra qualche istante",
                "OK");
            return false;
        }

        // Copies the snapshot onto the loaded agent object before persisting it, so if UpdateAsync
        // throws, these new values still remain on _agente in memory.
        _agente.HeadKmFina = Data.Km;
        _agente.HeadCarbura = Data.Carburante;
        _agente.HeadAutostra = Data.Autostrada;
        _agente.HeadVarie = Data.SpeseVarie;
        _agente.HeadPrelievo = Data.Prelevato;
        _agente.HeadVersaCon = Data.InContanti;

        try
        {
            await _agenteService.UpdateAsync(_agente);
            return true;
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Errore nel salvataggio dei dati di fine giro");
            await Shell.Current.DisplayAlertAsync("Errore",
                "Errore nel salvataggio dei dati. Riprovare e se il problema persiste, segnalare il malfunzioanamento",
                "OK");
        }

        return false;
    }

    /// <summary>
    /// Uses the same save and toast as Registra, then pushes a DistintaContantiPage resolved from
    /// the service provider instead of popping.
    /// </summary>
    [RelayCommand]
    private async Task GoToDistintaContanti()
    {
        if (await SaveFineGiroAsync())
        {
            var toast = Toast.Make("Registrazione salvata correttamente", ToastDuration.Long, 28);
            await toast.Show();

            var page = _serviceProvider.GetRequiredService<DistintaContantiPage>();
            await Shell.Current.Navigation.PushAsync(page, false);
        }
    }

    /// <summary>
    /// Uses the same save and toast as Registra, then pushes a DistintaAssegniPage resolved from
    /// the service provider.
    /// </summary>
    [RelayCommand]
    private async Task GoToDistintaAssegni()
    {
        if (await SaveFineGiroAsync())
        {
            var toast = Toast.Make("Registrazione salvata correttamente", ToastDuration.Long, 28);
            await toast.Show();

            var page = _serviceProvider.GetRequiredService<DistintaAssegniPage>();
            await Shell.Current.Navigation.PushAsync(page, false);
        }
    }

}
