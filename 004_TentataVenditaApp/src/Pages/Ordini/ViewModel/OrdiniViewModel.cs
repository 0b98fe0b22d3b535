/*
 * Drives an order-entry page: the user picks an article by code or through a search page, enters a
 * quantity and an order type, and adds the line to an in-memory list of orders. Every change to
 * that list saves the whole list through the order-deposit service, and the constructor reloads it
 * from there. The form works on copies of the list entries, made with record `with` expressions,
 * so the list itself only changes on add, delete or delete-all. Other views are kept in step
 * through messages sent on the shared orders messenger channel.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using DevExpress.Data.Extensions;
using Microsoft.Extensions.Logging;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using TentataVenditaApp.Domains.Agente;
using TentataVenditaApp.Domains.Articoli;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.OrdiniDeposito;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Pages.Common;
using TentataVenditaApp.Pages.Common.ViewModels;
using TentataVenditaApp.Pages.Ordini.Dto;
using TentataVenditaApp.Pages.Ordini.Messaging;
using TentataVenditaApp.Pages.Ordini.Messaging.Messages;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Pages.Ordini.ViewModel
{
    public partial class OrdiniViewModel : ObservableRecipient
    {
        private readonly IArticoloService _articoloService;
        private readonly IMagazzinoService _magazzinoService;
        private readonly IAgenteService _agenteService;
        private readonly IServiceProvider _serviceProvider;
        private readonly IOrdineDepositoService _ordineDepositoService;
        private readonly ILogger<OrdiniViewModel> _logger;

        /// <summary>
        /// Order-type code stored on an order when the unit checkbox is checked; any unchecked
        /// state stores 0 instead.
        /// </summary>
        private const int TipoProdottoOrdineUnitaCod = 101;

        /// <summary>
        /// All loaded, not-found and reset notifications go through this shared channel rather than
        /// the recipient's default messenger.
        /// </summary>
        private readonly IMessenger _ordiniMessenger = MessengerChannels.OrdiniChannel;

        #region Observable Properties
        /// <summary>
        /// Setting the article re-evaluates both the allowed decimal digits and whether AddCommand
        /// can run, because IsOrderValid depends on it.
        /// </summary>
        [ObservableProperty]
        [NotifyPropertyChangedFor(nameof(QuantityMaxDecimalDigitCount))]
        [NotifyCanExecuteChangedFor(nameof(AddCommand))]
        private Articolo _articolo;

        /// <summary>
        /// Reset is enabled only while this holds a positive code (see IsArtCodSet).
        /// </summary>
        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(ResetCommand))]
        private int? _artCod;

        [ObservableProperty]
        [NotifyCanExecuteChangedFor(nameof(AddCommand))]
        private decimal _quantity;

        [ObservableProperty]
        private bool _isTipoProdottoOrdineUnitaChecked;

        [ObservableProperty]
        private bool _isTipoProdottoOrdineEnabled;

        /// <summary>
        /// The order being edited in the form; handlers below replace it with modified copies
        /// instead of mutating it.
        /// </summary>
        [ObservableProperty]
        private OrdineDto _inputOrder = new OrdineDto();

        /// <summary>
        /// Each add, replace, remove or clear on this collection triggers a full autosave through
        /// OnOrdersCollectionChanged.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<OrdineDto> _orders = new ObservableCollection<OrdineDto>();

        /// <summary>
        /// Choosing a row loads that order back into the form (see OnSelectedOrderChanged).
        /// </summary>
        [ObservableProperty]
        private OrdineDto _selectedOrder;
        #endregion

        public OrdiniViewModel(
            IArticoloService articoloService,
            IMagazzinoService magazzinoService,
            IAgenteService agenteService,
            IServiceProvider serviceProvider,
            IOrdineDepositoService ordineDepositoService,
            ILogger<OrdiniViewModel> logger)
        {
            _logger = logger;
            _logger.LogInformation("Initializing OrdiniViewModel");

            _articoloService = articoloService;
            _magazzinoService = magazzinoService;
            _agenteService = agenteService;
            _serviceProvider = serviceProvider;
            _ordineDepositoService = ordineDepositoService;

            // Subscribe to orders collection changes to auto-save
            Orders.CollectionChanged += OnOrdersCollectionChanged;

            // Load existing orders from database
            _logger.LogInformation("Loading existing orders from database");
            // Runs until its first await and then returns, so the constructor finishes before the
            // saved orders are in the list.
            LoadOrdersAsync();
        }

        #region Private Methods
        /// <summary>
        /// Runs for every kind of collection change, so a single edit saves the entire list, not
        /// just the changed item.
        /// </summary>
        private async void OnOrdersCollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            _logger.LogDebug("Orders collection changed - Action: {Action}, NewItems: {NewItemsCount}, OldItems: {OldItemsCount}", 
                e.Action, e.NewItems?.Count ?? 0, e.OldItems?.Count ?? 0);
            
            // Auto-save orders when collection is modified
            await AutoSaveOrdersAsync();
        }

        /// <summary>
        /// Save errors are only logged; the user gets no alert and the in-memory list stays as it
        /// is.
        /// </summary>
        private async Task AutoSaveOrdersAsync()
        {
            try
            {
                _logger.LogInformation("Autosaving {OrderCount} orders", Orders.Count);
                
                // Lines with no positive article code are left out, so a blank form order is never
                // persisted.
                var ordersToSave = Orders
                    .Where(o => o.ArtCod > 0)
                    .Select(o => new OrdineDeposito
                    {
                        Id = o.Id,
                        ArtCod = o.ArtCod,
                        TipoProdottoOrdineCod = o.TipoProdottoOrdineCod,
                        ArtDesc = o.ArtDesc,
                        Quantity = o.Quantity,
                        OrderDate = o.OrderDate
                    })
                    .ToList();

                await _ordineDepositoService.SaveOrdersAsync(ordersToSave);
                _logger.LogInformation("Autosave completed successfully");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Autosave failed");
            }
        }

        /// <summary>
        /// Fills Orders from the saved records, copying each field into a new OrdineDto.
        /// </summary>
        private async Task LoadOrdersAsync()
        {
            try
            {
                _logger.LogInformation("Starting to load orders from database");
                var savedOrders = await _ordineDepositoService.GetAllAsync();
                _logger.LogInformation("Retrieved {OrderCount} saved orders from database", savedOrders.Count);

                // Disable autosave while the collection is loaded, to avoid duplicate entries
                Orders.CollectionChanged -= OnOrdersCollectionChanged;
                
                foreach (var savedOrder in savedOrders)
                {
                    var order = new OrdineDto
                    {
                        Id = savedOrder.Id,
                        ArtCod = savedOrder.ArtCod,
                        TipoProdottoOrdineCod = savedOrder.TipoProdottoOrdineCod,
                        ArtDesc = savedOrder.ArtDesc,
                        Quantity = savedOrder.Quantity,
                        OrderDate = savedOrder.OrderDate
                    };
                    Orders.Add(order);
                    _logger.LogDebug("Loaded order - ArtCod: {ArtCod}, Quantity: {Quantity}", savedOrder.ArtCod, savedOrder.Quantity);
                }

                // The handler is reattached only after the loop, so loading N saved orders causes
                // no saves at all instead of N saves of the data just read.
                Orders.CollectionChanged += OnOrdersCollectionChanged;
                _logger.LogInformation("Orders loaded successfully");
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to load orders from database");
                await Shell.Current.DisplayAlertAsync("Errore", "Non e' stato possibile caricare gli ordini", "OK");
            }
        }

        /// <summary>
        /// Guard for AddCommand: an article must be loaded and the quantity must be positive, e.g.
        /// 0 or -1 keeps the button disabled.
        /// </summary>
        public bool IsOrderValid => Articolo != null && Quantity > 0;

        /// <summary>
        /// Returns 3 decimal places for any loaded article whose unit is not "NR" (compared
        /// case-insensitively via ToUpper), and 0 for "NR" or when no article is loaded.
        /// </summary>
        public int QuantityMaxDecimalDigitCount
        {
            get
            {
                if (Articolo != null && Articolo.ArtUmisura.ToUpper() != "NR")
                {
                    return 3;
                }
                return 0;
            }
        }

        [RelayCommand]
        public async Task LoadArticolo()
        {
            _logger.LogInformation("LoadArticolo command executed - ArtCod: {ArtCod}", ArtCod);
            // A null or non-positive code does nothing, with no message.
            if (ArtCod is > 0)
            {
                await LoadArticoloInternalAsync(ArtCod.Value);
            }
        }

        /// <summary>
        /// Loads the article and its stock, then either reopens the matching order already in the
        /// list or prepares a new one with a computed order date. Also used by the search page
        /// callback and by row selection.
        /// </summary>
        private async Task LoadArticoloInternalAsync(int artCod)
        {
            _logger.LogInformation("Loading article internally - ArtCod: {ArtCod}", artCod);
            Articolo = await _articoloService.GetAsync(artCod);
            var magazzino = await _magazzinoService.GetGiacenzaArticoloAsync(artCod);
            // On a missing article the method stops here: Articolo stays null, so AddCommand stays
            // disabled, and only the not-found message is sent.
            if (Articolo == null)
            {
                _logger.LogWarning("Article not found - ArtCod: {ArtCod}", artCod);
                await Shell.Current.DisplayAlertAsync("Articolo non trovato",
                    "Digita il codice articolo corretto o usa il pulsante CERCA ARTICOLO",
                    "Ok");

                _ordiniMessenger.Send<ArticoloNotFoundMessage>(new ArticoloNotFoundMessage(true));
                return;
            }

            _logger.LogInformation("Article loaded successfully - ArtCod: {ArtCod}, ArtDesc: {ArtDesc}", artCod, Articolo.ArtDesc);

            // Enable/disable tipo prodotto based on ArtPzCf
            IsTipoProdottoOrdineEnabled = Articolo.ArtPzCf > 1;

            // At most one order per article code is expected; the first match is the one edited.
            var existingOrder = Orders.FirstOrDefault(o => o.ArtCod == artCod);

            if (existingOrder != null)
            {
                _logger.LogInformation("Article already exists in orders - Loading existing order");
                //if the article is in the list and now needs to be shown, load it
                InputOrder = existingOrder;
                // Must run after IsTipoProdottoOrdineEnabled is set above, because the sync reads
                // that flag to decide whether the stored type code survives.
                SyncTipoProdottoOrdineUnita(existingOrder.TipoProdottoOrdineCod);
                ArtCod = existingOrder.ArtCod;
                // InputOrder is assigned before this, so OnQuantityChanged writes the quantity
                // onto the reopened order's copy and not onto the previous form order.
                Quantity = existingOrder.Quantity;
            }
            else
            {
                _logger.LogInformation("New article - Computing order date");
                var computedDate = await computeOrderDate();
                if (computedDate.HasValue)
                {
                    _logger.LogInformation("Order date computed successfully: {OrderDate:yyyy-MM-dd}", computedDate.Value);
                    // Passing 0 clears the checkbox and the type code before the new order is
                    // built from the current form order.
                    SyncTipoProdottoOrdineUnita(0);
                    // Only the listed fields change; the Id stays at its default until AddAsync
                    // assigns one.
                    InputOrder = InputOrder with
                    {
                        ArtCod = artCod,
                        ArtDesc = Articolo.ArtMinidesc,
                        TipoProdottoOrdineCod = IsTipoProdottoOrdineUnitaChecked ? TipoProdottoOrdineUnitaCod : 0,
                        OrderDate = computedDate.Value,
                        Giacenza = magazzino?.Giacenza ?? 0,
                    };
                }
                else
                {
                    _logger.LogWarning("Failed to compute order date - Resetting form");
                    // An article that cannot be ordered today is dropped from the form entirely.
                    await ResetInternalAsync();
                }
            }

            // Sent whenever an article was found, whichever branch above ran.
            _ordiniMessenger.Send<ArticoloLoadedMessage>(new ArticoloLoadedMessage(true));
        }

        /// <summary>
        /// Each character of ArtOrdinazioniDay and ArtVenditaDay is a digit day number where 1 is
        /// Sunday and 7 is Saturday (DayOfWeek + 1). Example: HeadDataGiro is Tuesday (2), ordering
        /// days "36", sale days "57"; Tuesday+1 = 3 matches index 0, sale digit 5 gives Thursday
        /// (4), and (4 - 2 + 7) % 7 = 2 days later.
        /// </summary>
        private async Task<DateTime?> computeOrderDate()
        {
            _logger.LogDebug("Computing order date for article");
            var ordinazDay = Articolo.ArtOrdinazioniDay?.ToCharArray().Select(c => int.Parse(c.ToString())).ToArray() ?? [];
            _logger.LogDebug("ArtOrdinazioniDay: {OrdinazioniDay}", Articolo.ArtOrdinazioniDay);
            // All() is true for an empty array too, so an article with no ordering days also falls
            // back to the agent's HeadDataOr date.
            if (ordinazDay.All(x => x == 0))
            {
                _logger.LogDebug("All ordinazDay are 0 - Using HeadDataOr");
                var agente = await _agenteService.GetAsync();
                var orDate = agente.HeadDataOr;
                _logger.LogDebug("Using HeadDataOr: {HeadDataOr:yyyy-MM-dd}", orDate);
                return orDate;
            }
            else
            {
                var venditDay = Articolo.ArtVenditaDay?.ToCharArray().Select(c => int.Parse(c.ToString())).ToArray() ?? [];
                _logger.LogDebug("ArtVenditaDay: {VenditaDay}", Articolo.ArtVenditaDay);
                // The current day comes from the shared agent data, not from the agent fetched
                // through the service in the branch above.
                var today = SharedResources.Agente.HeadDataGiro.DayOfWeek;
                _logger.LogDebug("Today (HeadDataGiro): {HeadDataGiro:yyyy-MM-dd} ({DayOfWeek})", SharedResources.Agente.HeadDataGiro, today);
                // The matching position in the ordering days picks the sale day at the same
                // position in ArtVenditaDay.
                var index = Array.FindIndex(ordinazDay, d => d == (int)today + 1);
                _logger.LogDebug("Index found in ordinazDay: {Index}", index);
                if (index == -1)
                {
                    _logger.LogWarning("Article not orderable today - No matching day found");
                    await Shell.Current.DisplayAlertAsync("Attenzione", "Articolo non ordinabile oggi.", "Ok");
                    return null;
                }
                var numDayVend = venditDay[index] - 1;
                // The +7 keeps the offset non-negative before the modulo, so the result is always
                // 0–6 days ahead; a sale day equal to today gives the same date.
                var orderDate = SharedResources.Agente.HeadDataGiro.AddDays((numDayVend - (int)today + 7) % 7);
                _logger.LogDebug("Computed order date: {OrderDate:yyyy-MM-dd}", orderDate);
                return orderDate;
            }
        }

        /// <summary>
        /// The checks below repeat the CanExecute guard so a direct call still shows an alert
        /// instead of adding an invalid line.
        /// </summary>
        [RelayCommand(CanExecute = nameof(IsOrderValid))]
        public async Task AddAsync()
        {
            _logger.LogInformation("Add command executed - ArtCod: {ArtCod}, Quantity: {Quantity}", ArtCod, Quantity);
            
            if (Articolo == null)
            {
                _logger.LogWarning("Add failed - Article is null");
                await Shell.Current.DisplayAlertAsync("Errore", "Articolo non trovato", "Ok");
                return;
            }

            if (Quantity <= 0)
            {
                _logger.LogWarning("Add failed - Invalid quantity: {Quantity}", Quantity);
                await Shell.Current.DisplayAlertAsync("Errore", "Quantita' deve essere maggiore di zero", "Ok");
                return;
            }

            // Matching is by article code, so adding an article already in the list replaces its
            // line instead of duplicating it.
            var existing = Orders.FindIndex(o => o.ArtCod == ArtCod);
            if (existing != -1)
            {
                _logger.LogInformation("Updating existing order at index {Index}", existing);
                // InputOrder came from the existing order through `with` copies, so it keeps that
                // order's Id; the replace fires a single autosave.
                Orders[existing] = InputOrder;
            }
            else
            {
                _logger.LogInformation("Adding new order - Total orders will be: {TotalOrders}", Orders.Count + 1);
                // New Ids continue from the current maximum, e.g. Ids 1, 2 and 5 give 6; an empty
                // list starts at 1.
                var nextId = Orders.Count == 0 ? 1 : Orders.Max(o => o.Id) + 1;
                Orders.Add(InputOrder with { Id = nextId });
            }

            // Clears the form after every successful add or update.
            await ResetInternalAsync();
        }

        [RelayCommand(CanExecute = nameof(IsArtCodSet))]
        public async Task Reset()
        {
            _logger.LogInformation("Reset command executed");
            await ResetInternalAsync();
        }

        /// <summary>
        /// Backs ResetCommand's CanExecute.
        /// </summary>
        private bool IsArtCodSet() => ArtCod is > 0;

        /// <summary>
        /// Each assignment raises its own change notifications, so AddCommand and ResetCommand are
        /// re-evaluated as the fields clear.
        /// </summary>
        private async Task ResetInternalAsync()
        {
            _logger.LogDebug("Resetting form - Clearing article and quantity");
            // Clear article and quantity fields
            Articolo = null;
            ArtCod = null;
            Quantity = 0;
            IsTipoProdottoOrdineEnabled = false;
            IsTipoProdottoOrdineUnitaChecked = false;
            InputOrder = new OrdineDto();
            // Clearing the selection passes null to OnSelectedOrderChanged, which returns without
            // reloading anything.
            SelectedOrder = null;

            // Lets listening views clear their own inputs after the view model state is reset.
            _ordiniMessenger.Send<ResetFormMessage>(new ResetFormMessage(true));
            await Task.CompletedTask;
        }

        /// <summary>
        /// Sets the unit checkbox and InputOrder's type code from a stored code, forcing both off
        /// when the type choice is disabled for this article.
        /// </summary>
        private void SyncTipoProdottoOrdineUnita(int tipoProdottoOrdineCod)
        {
            // Example: with the choice disabled, or a code of 0, the box is unchecked and the code
            // becomes 0 whatever was stored.
            if (!IsTipoProdottoOrdineEnabled || tipoProdottoOrdineCod <= 0)
            {
                IsTipoProdottoOrdineUnitaChecked = false;
                if (InputOrder != null)
                {
                    InputOrder = InputOrder with { TipoProdottoOrdineCod = 0 };
                }

                return;
            }

            // Only code 101 checks the box; any other positive code ends up unchecked with code 0.
            IsTipoProdottoOrdineUnitaChecked = tipoProdottoOrdineCod == TipoProdottoOrdineUnitaCod;
            // Written explicitly because the checked-changed handler only runs when the flag
            // actually changes value.
            if (InputOrder != null)
            {
                InputOrder = InputOrder with
                {
                    TipoProdottoOrdineCod = IsTipoProdottoOrdineUnitaChecked ? TipoProdottoOrdineUnitaCod : 0
                };
            }
        }

        /// <summary>
        /// Asks for confirmation first; the order is removed only if the user agrees and it is
        /// still in the list.
        /// </summary>
        [RelayCommand]
        public async Task DeleteItem(OrdineDto order)
        {
            _logger.LogInformation("Delete item requested - ArtCod: {ArtCod}", order?.ArtCod);
            var confirm = await Shell.Current.DisplayAlertAsync("Elimina articolo",
                "Sei sicuro di voler eliminare questo articolo dall'ordine?",
                "Si", "No");

            if (confirm && order != null && Orders.Contains(order))
            {
                _logger.LogInformation("Deleting order - ArtCod: {ArtCod}, Orders count before: {CountBefore}", 
                    order.ArtCod, Orders.Count);
                // The removal triggers an autosave of the remaining orders.
                Orders.Remove(order);
                _logger.LogInformation("Order deleted successfully - Orders count after: {CountAfter}", Orders.Count);
                ResetInternalAsync();
            }
            else
            {
                _logger.LogDebug("Delete cancelled or order not found");
            }
        }

        [RelayCommand]
        public async Task Back()
        {
            _logger.LogInformation("Back command executed");
            // Passing false pops the page without animation.
            await Shell.Current.Navigation.PopAsync(false);
        }

        [RelayCommand]
        public async Task CercaAsync()
        {
            _logger.LogInformation("Search (Cerca) command executed - Opening search page");
            // The search page is resolved from the service provider, and its view model reports
            // the chosen article code through ArticoloSelected.
            var cercaPage = _serviceProvider.GetRequiredService<OrdiniRicercaProdottoPage>();
            if (cercaPage.BindingContext is OrdiniRicercaProdottoViewModel vm)
            {
                // A chosen code above 0 sets ArtCod and loads the article just as a typed code
                // would; 0 or less is ignored.
                vm.ArticoloSelected += async articoloCodice =>
                {
                    if (articoloCodice > 0)
                    {
                        ArtCod = articoloCodice;
                        await LoadArticoloInternalAsync(articoloCodice);
                    }
                };
            }
            // Opened modally and without animation.
            await Shell.Current.Navigation.PushModalAsync(cercaPage, false);
        }

        [RelayCommand]
        public async Task DeleteAll()
        {
            _logger.LogInformation("Delete all requested - Current orders count: {OrderCount}", Orders.Count);
            // Confirm destructive action with the user
            var confirm = await Shell.Current.DisplayAlertAsync(
                "Sei sicuro di voler eliminare tutti gli ordini?",
                "Questa modifica cancellera' tutti i dati.",
                "Si", "No");

            if (confirm)
            {
                _logger.LogInformation("Deleting all orders - Truncating database and clearing collection");
                // Truncate the database table and clear the in-memory collection
                await _ordineDepositoService.DeleteAll();
                // Clearing raises a Reset collection change, so the autosave then runs with an
                // empty list.
                Orders.Clear();
                _logger.LogInformation("All orders deleted successfully");
                await ResetInternalAsync();
            }
            else
            {
                _logger.LogDebug("Delete all cancelled");
            }
        }
        #endregion

        #region Partial Methods
        /// <summary>
        /// Keeps InputOrder's quantity equal to the bound Quantity on every edit.
        /// </summary>
        partial void OnQuantityChanged(decimal value)
        {
            _logger.LogDebug("Quantity changed to: {Quantity}", value);
            if (InputOrder == null)
            {
                return;
            }

            // Replaces InputOrder with a copy, so an order already in the list is not touched
            // until AddAsync stores it.
            InputOrder = InputOrder with { Quantity = value };
        }

        /// <summary>
        /// Maps the checkbox straight to the type code: checked gives 101, unchecked gives 0.
        /// </summary>
        partial void OnIsTipoProdottoOrdineUnitaCheckedChanged(bool value)
        {
            if (InputOrder == null)
            {
                return;
            }

            InputOrder = InputOrder with
            {
                TipoProdottoOrdineCod = value ? TipoProdottoOrdineUnitaCod : 0
            };
        }

        /// <summary>
        /// Clicking a row in the list reopens that order for editing.
        /// </summary>
        partial void OnSelectedOrderChanged(OrdineDto value)
        {
            _logger.LogDebug("Selected order changed - ArtCod: {SelectedArtCod}, Current InputOrder ArtCod: {CurrentArtCod}", 
                value?.ArtCod, InputOrder?.ArtCod);
            // Skips null (sent by a reset) and the order already in the form, so reselecting the
            // same row does not reload it.
            if (value == null || value.ArtCod == InputOrder?.ArtCod) return;
            LoadArticoloInternalAsync(value.ArtCod);
        }
            #endregion
        }
    }
