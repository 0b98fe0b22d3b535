/*
 * Turns pasted or scanned text into a list of warehouse movement DTOs and hands it back to the
 * modal's caller. Import first puts each #n/m# page marker on its own line. ParseImportTextAsync
 * then runs ValidateScannedPagesAsync over the whole text and, only if the page count agrees,
 * parses each code|quantity|lot|expiry row, looking the article up through IArticoloService.
 * Rejected rows are collected and shown together in one warning alert, while valid rows still
 * become movements. Import then closes the modal, passing the list under "ImportedMovimenti" only
 * when it is not empty.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Magazzino.Dto;

namespace TentataVenditaApp.Pages.GiacenzeAutomezzo.Movimenti.ViewModel;

public partial class ImportMovimentiDepositoViewModel : ObservableObject, IQueryAttributable
{
    private readonly IArticoloService _articoloService;
    private readonly Navigation.INavigationService _navigationService;

    /// <summary>
    /// Read-only view of the text as last prepared by Import, with the marker line breaks included;
    /// no change notification is raised for it.
    /// </summary>
    public string ImportedData => _importedData;

    [ObservableProperty]
    private string _importText = string.Empty;

    private string _importedData = string.Empty;

    public ImportMovimentiDepositoViewModel(IArticoloService articoloService, Navigation.INavigationService navigationService)
    {
        _articoloService = articoloService;
        _navigationService = navigationService;
    }

    /// <summary>
    /// Exposed as the generated ImportCommand. Each of its three outcomes (movements found, none
    /// found, exception caught) ends by closing the modal.
    /// </summary>
    [RelayCommand]
    private async Task Import()
    {
        // Copia il testo grezzo
        _importedData = ImportText ?? string.Empty;

        // Preprocessing per i marker #x/y#: inserisci \n dopo ogni marker
        // così che il testo dei depositi risulti diviso in righe
        _importedData = System.Text.RegularExpressions.Regex.Replace(_importedData, @"#(\d+)/(\d+)#", m => m.Value + "\n");
        
        // The line breaks added after the markers matter twice. Without them, a row stuck to a
        // marker such as "#1/3#12|5|L1|31/01/2025" would be skipped as a marker line. The page
        // check would also not count that marker, because the date's slashes give more than two
        // parts.
        try
        {
            // An empty list comes back for blank text, for a failed page check (after its own
            // alert) and when no row is valid, so all three reach the "Info" branch.
            var movimenti = await ParseImportTextAsync(_importedData);
            if (movimenti.Any())
            {
                // Mostra messaggio di successo
                var successMessage = $"Importati {movimenti.Count} movimenti con successo!";
                // With up to five movements each is listed with its code, quantity and lot; with
                // more, only the count is shown.
                if (movimenti.Count <= 5)
                {
                    var dettagli = string.Join("\n", movimenti.Select(m => $"• Art. {m.ArtCod} - Qta: {m.Quantita} - Lotto: {m.Lotto}"));
                    successMessage += $"\n\nDettagli:\n{dettagli}";
                }

                // This follows any warning alert raised inside the parse, so a partly valid import
                // shows the warnings first and then this success message.
                await Shell.Current.DisplayAlertAsync("Successo", successMessage, "OK");

                // Ritorna i dati al chiamante
                await _navigationService.PopModalAsync(new Dictionary<string, object>
                {
                    { "ImportedMovimenti", movimenti }
                });
            }
            else
            {
                // After a failed page check the user sees this message right after the scan error
                // alert.
                await Shell.Current.DisplayAlertAsync("Info", "Nessun movimento valido trovato nel testo", "OK");
                await _navigationService.PopModalAsync();
            }
        }
        catch (Exception ex)
        {
            // Catches what escapes the per-row handling, such as a failing alert, and still closes
            // the modal without returning data.
            await Shell.Current.DisplayAlertAsync("Errore", $"Errore durante l'importazione: {ex.Message}", "OK");
            await _navigationService.PopModalAsync();
        }
    }

    /// <summary>
    /// Closes the modal without a dictionary, so no "ImportedMovimenti" entry is passed back.
    /// </summary>
    [RelayCommand]
    private async Task GoBack()
    {
        await _navigationService.PopModalAsync();
    }

    /// <summary>
    /// Required by IQueryAttributable; incoming navigation parameters are ignored.
    /// </summary>
    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // No parameters needed for this viewmodel
    }

    /// <summary>
    /// Returns only rows that pass every check. Each rejected row adds one message numbered by its
    /// position among the non-empty lines.
    /// </summary>
    private async Task<List<MovimentoMagazzinoDto>> ParseImportTextAsync(string importText)
    {
        var movimenti = new List<MovimentoMagazzinoDto>();
        var errorMessages = new List<string>();

        if (string.IsNullOrWhiteSpace(importText))
            return movimenti;

        // Validazione pagine scansionate
        if (!await ValidateScannedPagesAsync(importText))
            return movimenti;

        // Splitting on both CR and LF and dropping empty entries means a CRLF break adds no extra
        // entry. It also means blank lines are not counted in the row numbers.
        var lines = importText.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        int lineNumber = 0;

        foreach (var line in lines)
        {
            lineNumber++;

            try
            {
                var trimmedLine = line.Trim();
                if (string.IsNullOrEmpty(trimmedLine))
                    continue;

                // Salta le righe che originano dai QR Code di intestazione / fine pagina (iniziano con #num/num#)
                if (trimmedLine.StartsWith("#"))
                    continue;

                // Formato atteso: codice_articolo|quantità|lotto|data_scadenza
                var parts = trimmedLine.Split('|');

                // Fields after the fourth are ignored.
                if (parts.Length < 4)
                {
                    errorMessages.Add($"Riga {lineNumber}: Formato incompleto (richiesti 4 campi: codice|quantità|lotto|scadenza)");
                    continue;
                }

                // Parse codice articolo
                if (!int.TryParse(parts[0].Trim(), out int artCod))
                {
                    errorMessages.Add($"Riga {lineNumber}: Codice articolo non valido '{parts[0].Trim()}'");
                    continue;
                }

                // Verifica che l'articolo esista
                var articolo = await _articoloService.GetAsync(artCod);
                // The lookup runs before the quantity check, so an unknown article is reported
                // even when the quantity is also wrong. The stored code and description fill the
                // movement.
                if (articolo == null)
                {
                    errorMessages.Add($"Riga {lineNumber}: Articolo {artCod} non trovato nel database");
                    continue;
                }

                // Parse quantità
                if (!decimal.TryParse(parts[1].Trim().Replace(",", "."), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal quantita))
                {
                    // Commas were turned into dots before the invariant parse, so "2,5" reads as
                    // 2.5; only text that is still not a number lands here.
                    errorMessages.Add($"Riga {lineNumber}: Quantità non valida '{parts[1].Trim()}'");
                    continue;
                }

                // Verifica che la quantità sia positiva
                if (quantita <= 0)
                {
                    errorMessages.Add($"Riga {lineNumber}: La quantità deve essere maggiore di zero");
                    continue;
                }

                // Parse lotto
                string lotto = parts[2].Trim();

                // Parse data scadenza
                DateOnly? scadenza = null;
                // The lot in the third field is kept as written, even if empty; only the fourth
                // field is validated further.
                var scadenzaStr = parts[3].Trim();

                // Supporta formati giorno/mese/anno in diverse varianti
                var formats = new[] { 
                    "dd/MM/yyyy", "d/MM/yyyy", "dd/M/yyyy", "d/M/yyyy", 
                    "dd-MM-yyyy", "d-MM-yyyy", "dd-M-yyyy", "d-M-yyyy", 
                    "yyyy-MM-dd", "dd/MM/yy", "d/MM/yy", "dd/M/yy", "d/M/yy" 
                };

                // Any listed layout is accepted. DateTimeStyles.None allows no surrounding spaces,
                // which the Trim above has already removed.
                bool dataValida = DateOnly.TryParseExact(scadenzaStr, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateOnly dataScadenza);

                // Se fallisce, tentiamo un parsing manuale per giorni a più di 2 cifre (es. 310/01/2025 -> 31/01/2025)
                if (!dataValida && scadenzaStr.Contains("/"))
                {
                    var parts2 = scadenzaStr.Split('/');
                    // The second try applies only to exactly three slash-separated parts whose day
                    // has three or more characters; dash or year-first dates get no retry.
                    if (parts2.Length == 3 && parts2[0].Length > 2)
                    {
                        // The day keeps its first two digits when they make 1–31, so 310 gives 31
                        // and 123 gives 12. Otherwise it keeps its first digit 1–9, so 450 gives
                        // 4. If neither fits, the day stays as typed and the retry fails.
                        var dd = parts2[0];
                        if (dd.StartsWith("12") && dd.Length > 2)
                            dd = "12";
                        else if (int.TryParse(dd.Substring(0, 2), out int tempDay) && tempDay >= 1 && tempDay <= 31)
                            dd = tempDay.ToString();
                        else if (int.TryParse(dd.Substring(0, 1), out int guessDay) && guessDay >= 1 && guessDay <= 9)
                            dd = guessDay.ToString(); // Ignora il residuo

                        // Month and year pass through unchanged, so the rebuilt text must still
                        // match a format and be a real date; 31/02/2025 is still rejected.
                        string fixedDate = dd + "/" + parts2[1] + "/" + parts2[2];
                        dataValida = DateOnly.TryParseExact(fixedDate, formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dataScadenza);
                    }
                }

                if (!dataValida)
                {
                    errorMessages.Add($"Riga {lineNumber}: Data scadenza non valida '{scadenzaStr}' (formato atteso: dd/MM/yyyy)");
                    continue;
                }

                scadenza = dataScadenza;

                // Crea movimento
                var movimento = new MovimentoMagazzinoDto
                {
                    ArtCod = articolo.ArtCod,
                    ArtDesc = articolo.ArtDesc,
                    Quantita = quantita,
                    Lotto = lotto,
                    Scadenza = scadenza,
                    Data = DateTime.Now.Date
                };

                // Each movement is dated with today's local date, not with any date from the text.
                movimenti.Add(movimento);
            }
            catch (Exception ex)
            {
                // An exception in one row, including a failed article lookup, is recorded against
                // that row, and parsing moves on.
                errorMessages.Add($"Riga {lineNumber}: Errore imprevisto - {ex.Message}");
            }
        }

        // Mostra avvisi se ci sono errori
        if (errorMessages.Any())
        {
            // With eight errors, five are listed and the text ends with "... e altri 3 errori".
            var errorDetails = string.Join("\n", errorMessages.Take(5));
            if (errorMessages.Count > 5)
                errorDetails += $"\n... e altri {errorMessages.Count - 5} errori";

            await Shell.Current.DisplayAlertAsync("Avvisi di Importazione", $"Elaborazione completata con {errorMessages.Count} avvisi:\n\n{errorDetails}", "OK");
        }

        return movimenti;
    }

    /// <summary>
    /// Valida le righe di paginazione (es. #1/3#, #3/3#) per assicurarsi
    /// che tutte le pagine siano state scansionate correttamente e senza duplicati.
    /// </summary>
    private async Task<bool> ValidateScannedPagesAsync(string importText)
    {
        // rootTotal keeps the total from the last marker read, and sumTotal counts the markers.
        int rootTotal = 0;
        int sumTotal = 0;
        bool hasPagination = false;

        var lines = importText.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        foreach (var line in lines)
        {
            var trimmedLine = line.Trim();
            if (string.IsNullOrEmpty(trimmedLine)) continue;

            // Cerca pattern #curr/tot# (es: #1/3#)
            if (trimmedLine.StartsWith("#"))
            {
                // "#2/3#" becomes "2/3#", which splits into "2" and "3#"; the trailing '#' is
                // trimmed before the total is parsed.
                var content = trimmedLine.Substring(1);
                var parts = content.Split('/');
                // The current page number must parse but is not used further, so only how many
                // markers appear is compared.
                if (parts.Length == 2 && 
                    int.TryParse(parts[0].Trim(), out int currNum) && 
                    int.TryParse(parts[1].Trim().TrimEnd('#'), out int totNum))
                {
                    rootTotal = totNum;
                    sumTotal++;
                    hasPagination = true;
                }
            }
        }

        // Pages 1, 2 and 3 of 3 give 3 against 3 and pass. Page 1 scanned twice gives 4 against 3,
        // and a missing page gives 2 against 3. Text without markers passes.
        if (hasPagination && sumTotal != rootTotal)
        {
            await Shell.Current.DisplayAlertAsync("Errore di Scansione", 
                $"Attenzione, non sono state scansionate tutte le pagine oppure pagine scansionate più volte.\n\n" +
                $"Somma pagine rilevate: {sumTotal}\n" +
                $"Somma pagine attese: {rootTotal}", 
                "OK");
            // A false result makes the parser return an empty list, so no row is imported.
            return false;
        }

        return true;
    }
}
