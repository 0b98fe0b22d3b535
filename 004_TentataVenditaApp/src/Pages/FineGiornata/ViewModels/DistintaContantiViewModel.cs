using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using TentataVenditaApp.Domains.Contanti;
using TentataVenditaApp.Pages.Common;

namespace TentataVenditaApp.Pages.FineGiornata.ViewModels;

public partial class DistintaContantiViewModel : ObservableObject
{
    /// <summary>
    /// Euro notes and coins, from the largest down: one row each in the slip.
    /// </summary>
    private static readonly decimal[] Tagli =
        [500m, 200m, 100m, 50m, 20m, 10m, 5m, 2m, 1m, 0.50m, 0.20m, 0.10m, 0.05m, 0.02m, 0.01m];

    private readonly ContantiService _contantiService;
    private readonly IServiceProvider _serviceProvider;
    private readonly ILogger<DistintaContantiViewModel> _logger;

    [ObservableProperty] private ObservableCollection<ContantiDto> _contantiItems = new();

    public DistintaContantiViewModel(
        ILogger<DistintaContantiViewModel> logger,
        ContantiService contantiService,
        IServiceProvider serviceProvider)
    {
        _logger = logger;
        _contantiService = contantiService;
        _serviceProvider = serviceProvider;
    }

    /// <summary>
    /// Every denomination gets a row, with the quantity stored for it or 0.
    /// </summary>
    public async Task LoadDataAsync()
    {
        var salvati = await _contantiService.GetAllViewAsync();

        ContantiItems = new ObservableCollection<ContantiDto>(Tagli.Select(taglio => new ContantiDto
        {
            Taglio = taglio,
            Quantita = salvati.FirstOrDefault(s => s.Taglio == taglio)?.Quantita ?? 0
        }));
    }

    /// <summary>
    /// Completes at once, so the page sets the grid's error before the grid reads it. Only the
    /// quantity is edited: a whole number, 0 or more.
    /// </summary>
    public Task<string> ValidateCell(string fieldName, object newValue)
    {
        if (fieldName != nameof(ContantiDto.Quantita))
            return Task.FromResult<string>(null);

        if (!decimal.TryParse(Convert.ToString(newValue), out var quantita) || quantita < 0 || quantita != decimal.Truncate(quantita))
            return Task.FromResult("La quantità deve essere un numero intero maggiore o uguale a zero");

        return Task.FromResult<string>(null);
    }

    public async Task ShowValidationError(string message)
    {
        await Shell.Current.DisplayAlertAsync("Quantità non valida", message, "OK");
    }

    [RelayCommand]
    private async Task GoBack()
    {
        await Shell.Current.Navigation.PopAsync(false);
    }

    [RelayCommand]
    private async Task SaveAndExit()
    {
        if (await SaveAsync())
            await Shell.Current.Navigation.PopAsync(false);
    }

    [RelayCommand]
    private async Task SaveAndPrint()
    {
        if (!await SaveAsync())
            return;

        var page = _serviceProvider.GetRequiredService<PrintPage>();
        page.DocumentToPrint = await _contantiService.GenerateDocumentAsync();
        page.TitleHeader = "STAMPA DISTINTA CONTANTI";
        await Shell.Current.Navigation.PushAsync(page, false);
    }

    /// <summary>
    /// Writes every row, zeros included, so a quantity taken back to 0 replaces the stored one.
    /// </summary>
    private async Task<bool> SaveAsync()
    {
        try
        {
            if (await _contantiService.InsertOrReplaceBulkAsync(ContantiItems.ToList()))
                return true;
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Errore nel salvataggio della distinta contanti");
        }

        await Shell.Current.DisplayAlertAsync("Errore", "Errore nel salvataggio della distinta contanti. Riprovare", "OK");
        return false;
    }
}
