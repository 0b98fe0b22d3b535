/*
 * Builds the end-of-day summary for an agent's route and decides which closing steps of the day
 * are unlocked. The Is...Enabled methods combine completion flags from the giro, agente and
 * inventario services, so each later step opens only once its prerequisites report done.
 * GenerateDocumentRiepilogoAsync loads the agent record, the route clients, receipts, DDTs and
 * outstanding items, derives counts and money totals, and writes them as printer command text
 * after the block from PrintHeader. UpdateAgenteTotal repeats most of those calculations and
 * stores the results on the agent record instead of printing them.
 */
using TentataVenditaApp.Domains.Giro;
using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Data;
using TentataVenditaApp.Domains.Ddt;
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Sospeso;
using TentataVenditaApp.Domains.Magazzino;
using TentataVenditaApp.Domains.Clienti;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Domains.General
{
    public class GeneralService : IGeneralService
    {
        /// <summary>
        /// Service references assigned once in the constructor and only read afterwards; the
        /// methods keep no state of their own between calls, so every result is rebuilt from the
        /// services each time.
        /// </summary>
        private readonly IGiroService _giroService;
        private readonly IAgenteService _agenteService;
        private readonly IDdtService _ddtService;
        private readonly IIncassoService _incassoService;
        private readonly ISospesoService _sospesoService;
        private readonly IInventarioService _inventarioService;

        public GeneralService(
            DatabaseContext context,
            IAgenteService agenteService,
            IGiroService giroService,
            IClienteService clienteService,
            IDdtService ddtService,
            IIncassoService incassoService,
            ISospesoService sospesoService,
            IInventarioService inventarioService
            )
        {
            _agenteService = agenteService;
            _giroService = giroService;
            _ddtService = ddtService;
            _incassoService = incassoService;
            _sospesoService = sospesoService;
            _inventarioService = inventarioService;
        }

        /// <summary>
        /// Thin pass-throughs that return the underlying service flags unchanged, so callers can
        /// depend on this service alone.
        /// </summary>
        public async Task<bool> IsGiroClientiDoneAsync()
        {
            return await _giroService.IsGiroClientiDoneAsync();
        }

        public async Task<bool> IsKmAndVersamentoDoneAsync()
        {
            return await _agenteService.IsKmAndVersamentoDoneAsync();
        }

        public async Task<bool> IsInventarioDoneAsync()
        {
            return await _inventarioService.IsInventarioDoneAsync();
        }

        /// <summary>
        /// The end-of-route step depends on a single condition: the client tour being complete.
        /// </summary>
        public async Task<bool> IsFineGiroEnabled()
        {
            var isGiroClientiDone = await _giroService.IsGiroClientiDoneAsync();

            return isGiroClientiDone;
        }

        /// <summary>
        /// Inventory unlocks only when both the client tour and the km/deposit entry are done; both
        /// flags are fetched even when the first one is already false.
        /// </summary>
        public async Task<bool> IsInventarioEnabled()
        {
            var isGiroClientiDone = await _giroService.IsGiroClientiDoneAsync();
            var isKmDone = await _agenteService.IsKmAndVersamentoDoneAsync();

            return isKmDone && isGiroClientiDone;
        }

        /// <summary>
        /// Export is the last gate: it needs the tour, the km/deposit entry and the inventory done,
        /// plus all four reports printed. The seven flags are awaited one after another, so every
        /// check costs seven service calls whatever the outcome.
        /// </summary>
        public async Task<bool> IsEsportaDatiEnabled()
        {
            var isGiroClientiDone = await _giroService.IsGiroClientiDoneAsync();
            var isInventarioDone = await _inventarioService.IsInventarioDoneAsync();
            var isKmDone = await _agenteService.IsKmAndVersamentoDoneAsync();
            var isStampaDocumentiEmessiPrinted = await _agenteService.IsStampaDocumentiEmessiPrintedAsync();
            var isStampaIncassiPrinted = await _agenteService.IsStampaIncassiPrintedAsync();
            var isStampaVariazioniPrinted = await _agenteService.IsStampaVariazioniPrintedAsync();
            var isStampaRiepilogoPrinted = await _agenteService.IsStampaRiepilogoPrintedAsync();

            return
                isInventarioDone &&
                isKmDone &&
                isGiroClientiDone &&
                isStampaDocumentiEmessiPrinted &&
                isStampaIncassiPrinted &&
                isStampaRiepilogoPrinted &&
                isStampaVariazioniPrinted;
        }

        /// <summary>
        /// Returns the whole summary as one string of printer commands; nothing is sent or saved
        /// here, and the caller decides where the text goes.
        /// </summary>
        public async Task<string> GenerateDocumentRiepilogoAsync()
        {
            // The agent record supplies the route code used to load that route's clients, and also
            // the km readings, expenses and deposits printed further down.
            var agente = await _agenteService.GetAsync();
            var giro = await _giroService.GetGiroClientiAsync(agente.HeadGiroP);
            var incassi = await _incassoService.GetAsync();
            var ddt = await _ddtService.GetAllAsync();
            var sospesi = await _sospesoService.GetAsync();

            var sb = new System.Text.StringBuilder();
            string title = "R I E P I L O G O   D E L   G I O R N O";
            // PrintHeader must run before any body line, because the ENDML, FORM and PRINT lines
            // appended at the end complete the command sequence it starts.
            PrintHeader(sb, title, string.Empty);

            // Counts route entries rather than distinct client codes.
            var numClientiAll = giro.Count;

            // A route client counts as visited if it has at least one receipt, whatever its type.
            // Example: route codes A, B, C and receipts for A, A, D give 1 visited (A), 2 not
            // visited (3 - 1) and 1 off-route visit (D).
            var numClientiGiroVisitati = incassi
                .Select(x => x.IncassoCodCli)
                .Where(x => giro.Select(xx => xx.GirClie).Contains(x))
                .Distinct()
                .Count();

            var numClientiGiroNoVisitati = numClientiAll - numClientiGiroVisitati;

            // Off-route visits are distinct receipt client codes that are absent from the route
            // list; repeated receipts for the same client count once.
            var numClientiFuoriGiroVisitati = incassi
                .Select(x => x.IncassoCodCli)
                .Where(x => !giro.Select(xx => xx.GirClie).Contains(x))
                .Distinct()
                .Count();

            // A new client is recognised by the consignee code "00000" on a DDT. BolDeleted is not
            // checked, so cancelled DDTs are included, and two DDTs for the same new client count
            // twice.
            var numClientiNuoviCreati = ddt.Select(x => x.BolCliCons).Where(x => x == "00000").Count();

            var numKmPercorsi = agente.HeadKmFina - agente.HeadKmIniz;

            // First and last DDT numbers are taken by value, so any gaps or cancelled numbers
            // between them do not show in this line.
            var ddtDoc1 = ddt.Min(x => x.BolNum);
            var ddtDoc2 = ddt.Max(x => x.BolNum);

            var ddtDocEmessi = ddt.Count;
            var ddtDocNonCancellati = ddt.Where(x => x.BolDeleted == false).Count();
            var ddtDocCancellati = ddt.Where(x => x.BolDeleted == true).Count();

            // Only receipts whose TipoDocumento is exactly "INCASSO" count; the cancelled figure
            // is a subset of the issued one.
            var ricevuteDocEmesse = incassi.Where(x => x.TipoDocumento == "INCASSO").Count();
            var ricevuteDocCancellati = incassi.Where(x => x.TipoDocumento == "INCASSO" && x.IsDeleted == true).Count();

            var documentForzati = ddt.Where(x => x.BolForzatura == true).ToList().Count;

            // Net turnover sums taxable amounts of non-cancelled DDTs only, while the document
            // counts above also include cancelled ones.
            var totaleFattNetto = ddt.Where(x => x.BolDeleted == false).Sum(x => x.BolImponibile);
            // Type D items count as invoice collections and type B as DDT collections. Type B is
            // then split by whether the collection date matches the document date. A null
            // collection date becomes DateTime.MinValue, which never matches a real document date,
            // so such an item lands in the earlier-DDT total.
            var totaleIncassoFatt = sospesi.Where(x => x.SosTipoDoc == "D").Sum(x => x.SosIncasso);
            var totaleIncassoDDTPrec = sospesi.Where(x => x.SosTipoDoc == "B" && x.SosDataDoc.Date != x.SosDataInc.GetValueOrDefault().Date).Sum(x => x.SosIncasso);
            var totaleIncassoDDTOggi = sospesi.Where(x => x.SosTipoDoc == "B" && x.SosDataDoc.Date == x.SosDataInc.GetValueOrDefault().Date).Sum(x => x.SosIncasso);
            var totaleIncassoDDT = totaleIncassoDDTPrec + totaleIncassoDDTOggi;
            var totaleIncassoGenerale = totaleIncassoFatt + totaleIncassoDDT;

            var totaleCarbura = agente.HeadCarbura;
            var totaleAutostra = agente.HeadAutostra;
            var totaleVarie = agente.HeadVarie;
            var totalePrelevato = agente.HeadPrelievo;

            // Amount owed equals all collections minus the agent's expenses and withdrawal.
            // Example: 500.00 collected, 40.00 fuel, 10.00 tolls, 5.00 sundry and 20.00 withdrawn
            // give 425.00.
            var totaleVersare = totaleIncassoGenerale - totaleCarbura - totaleAutostra - totaleVarie - totalePrelevato;

            var totaleVersatoCon = agente.HeadVersaCon;
            var totaleVersatoAss = agente.HeadVersaAss;
            var totaleVersato = totaleVersatoCon + totaleVersatoAss;
            // A positive difference means less was deposited than owed. Continuing the example,
            // 300.00 cash plus 100.00 in cheques gives 400.00 deposited and a difference of 25.00.
            var totaleDifferenza = totaleVersare - totaleVersato;

            // PadLeft only widens and never truncates: a two-character field keeps the column
            // aligned up to 99, while 100 pushes the line one character longer.
            sb.AppendLine($"CLIENTI DEL GIRO ___________________________________________{numClientiAll.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"CLIENTI DEL GIRO VISITATI __________________________________{numClientiGiroVisitati.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"CLIENTI DEL GIRO VISITATI CON ESITO NEGATIVO _______________{numClientiGiroNoVisitati.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"CLIENTI FUORI GIRO VISITATI ________________________________{numClientiFuoriGiroVisitati.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"CLIENTI NUOVI ACQUISITI ____________________________________{numClientiNuoviCreati.ToString().PadLeft(2, ' ')}");
            // Numbers are formatted with the current culture's separators; under an English
            // culture 12345 km prints as "12,345" and is padded to six characters.
            sb.AppendLine($"KM PERCORSI ____________________________________________{numKmPercorsi.ToString("#,##0").PadLeft(6, ' ')}");
            sb.AppendLine("".PadLeft(62, '='));
            sb.AppendLine($"DDT DAL NUMERO {ddtDoc1} AL NUMERO {ddtDoc2} ____________________________");
            sb.AppendLine($"DOCUMENTI EMESSI ___________________________________________{ddtDocEmessi.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"DOCUMENTI VALIDI ___________________________________________{ddtDocNonCancellati.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"DOCUMENTI ANNULLATI ________________________________________{ddtDocCancellati.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"RICEVUTE PAGAMENTO EMESSE __________________________________{ricevuteDocEmesse.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"RICEVUTE PAGAMENTO ANNULLATE _______________________________{ricevuteDocCancellati.ToString().PadLeft(2, ' ')}");
            sb.AppendLine($"DOCUMENTI FORZATI __________________________________________{documentForzati.ToString().PadLeft(2, ' ')}");
            sb.AppendLine("".PadLeft(62, '='));
            // Amounts use two decimals and group separators. For example, 1234.5 becomes
            // "1,234.50", which is eight characters and gets one leading space from the padding to
            // 9.
            sb.AppendLine($"TOTALE FATTURATO NETTO ______________________________{totaleFattNetto.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine("".PadLeft(62, '='));
            sb.AppendLine($"TOTALE INCASSI FATTURE ______________________________{totaleIncassoFatt.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE INCASSI DDT PRECEDENTI _________{totaleIncassoDDTPrec.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE INCASSI DDT ODIERNI ____________{totaleIncassoDDTOggi.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE INCASSATO SU DDT _____________________________{totaleIncassoDDT.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE INCASSATO GENERALE ___________________________{totaleIncassoGenerale.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine("".PadLeft(62, '='));
            sb.AppendLine($"TOTALE CARBURANTE ___________________________________{totaleCarbura.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE AUTOSTRADA ___________________________________{totaleAutostra.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE SPESE VARIE __________________________________{totaleVarie.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE PRELEVATO ____________________________________{totalePrelevato.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine("".PadLeft(62, '='));
            sb.AppendLine($"TOTALE DA VERSARE ___________________________________{totaleVersare.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE VERSATO IN CONTANTI __________________________{totaleVersatoCon.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE VERSATO IN ASSEGNI ___________________________{totaleVersatoAss.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE DEL VERSAMENTO _______________________________{totaleVersato.ToString("##,##0.00").PadLeft(9, ' ')}");
            sb.AppendLine($"TOTALE DIFFERENZA ___________________________________{totaleDifferenza.ToString("##,##0.00").PadLeft(9, ' ')}");
            // Closing lines of the printer document, appended once after every body line.
            sb.AppendLine("ENDML");
            sb.AppendLine("FORM");
            sb.AppendLine("PRINT");

            return sb.ToString();
        }

        /// <summary>
        /// Writes the fixed printer setup and company lines, then the agent line, the title and a
        /// 62-character rule. The optional header line follows only when it is not blank, so
        /// passing string.Empty adds nothing.
        /// </summary>
        private static void PrintHeader(System.Text.StringBuilder sb, string title, string header)
        {
            sb.AppendLine($"! 0 200 200 1580 1");
            sb.AppendLine($"JOURNAL");
            sb.AppendLine($"CONTRAST 0");
            sb.AppendLine($"SPEED 5");
            sb.AppendLine($"PAGE-WIDTH 824");
            sb.AppendLine($"BAR-SENSE");
            sb.AppendLine($"PCX 53 0 !<logo.pcx");
            sb.AppendLine($"PCX 682 113 !<logo_1.pcx");
            sb.AppendLine($"T 7 0 270 0 ESEMPIO S.p.A.");
            sb.AppendLine($"T 7 0 270 22 Via Roma, 1 - 00000 Cittadina (XX)");
            sb.AppendLine($"T 7 0 270 44 Tel.+39 000 0000000 - Fax +39 000 0000001");
            sb.AppendLine($"T 7 0 270 66 www.esempio.example - info@esempio.example");
            sb.AppendLine($"T 0 2 270 91 C.F.P.Iva Reg.Impr.00000000000 REA XX n.00000 Cap.Soc.E.0 i.v.");
            sb.AppendLine($"ML 32");
            sb.AppendLine($"TEXT 7 0 52 125");
            // Agent code, plate and DDT number are read from the shared SharedResources.Agente and
            // not from a record loaded by the caller, so that shared object must be populated
            // before anything is printed.
            sb.AppendLine($"AGENTE N. " + SharedResources.Agente.AgeCod + "             TARGA N. " + SharedResources.Agente.AgeTarga);
            // The route date comes from the agent record, while the time is the current clock time
            // in 24-hour HH:mm format.
            sb.AppendLine($"{SharedResources.Agente.HeadDataGiro.ToString("dd/MM/yyyy")} {DateTime.Now.ToString("HH:mm")}      DDT XE N. {SharedResources.Agente.AgeBollaXe}");
            sb.AppendLine(title);
            sb.AppendLine("".PadLeft(62, '='));

            if (!string.IsNullOrWhiteSpace(header))
            {
                sb.AppendLine(header);
            }
        }

        /// <summary>
        /// Recomputes the route and DDT figures of the daily summary and stores them on the agent
        /// record. The formulas mirror GenerateDocumentRiepilogoAsync, so a change to one must be
        /// matched in the other, or the stored totals and the printed summary will disagree.
        /// </summary>
        public async Task UpdateAgenteTotal()
        {
            var agente = await _agenteService.GetAsync();
            var giro = await _giroService.GetGiroClientiAsync(agente.HeadGiroP);
            var incassi = await _incassoService.GetAsync();
            var ddt = await _ddtService.GetAllAsync();
            var sospesi = await _sospesoService.GetAsync();

            // Same counting rules as in the printed summary: route entries for the total, distinct
            // receipt client codes for visited and off-route clients.
            var numClientiAll = giro.Count;

            var numClientiGiroVisitati = incassi
                .Select(x => x.IncassoCodCli)
                .Where(x => giro.Select(xx => xx.GirClie).Contains(x))
                .Distinct()
                .Count();

            var numClientiGiroNoVisitati = numClientiAll - numClientiGiroVisitati;

            var numClientiFuoriGiroVisitati = incassi
                .Select(x => x.IncassoCodCli)
                .Where(x => !giro.Select(xx => xx.GirClie).Contains(x))
                .Distinct()
                .Count();

            var numClientiNuoviCreati = ddt.Select(x => x.BolCliCons).Where(x => x == "00000").Count();

            var ddtDoc1 = ddt.Min(x => x.BolNum);
            var ddtDoc2 = ddt.Max(x => x.BolNum);

            var ddtDocEmessi = ddt.Count;
            var ddtDocNonCancellati = ddt.Where(x => x.BolDeleted == false).Count();
            var ddtDocCancellati = ddt.Where(x => x.BolDeleted == true).Count();

            // Only issued receipts are stored. The km driven, the cancelled receipts and the cash
            // balance are not recomputed here and keep whatever values the record already holds.
            var ricevuteDocEmesse = incassi.Where(x => x.TipoDocumento == "INCASSO").Count();

            var documentForzati = ddt.Where(x => x.BolForzatura == true).ToList().Count;

            var totaleFattNetto = ddt.Where(x => x.BolDeleted == false).Sum(x => x.BolImponibile);
            var totaleIncassoFatt = sospesi.Where(x => x.SosTipoDoc == "D").Sum(x => x.SosIncasso);
            var totaleIncassoDDTPrec = sospesi.Where(x => x.SosTipoDoc == "B" && x.SosDataDoc.Date != x.SosDataInc.GetValueOrDefault().Date).Sum(x => x.SosIncasso);
            var totaleIncassoDDTOggi = sospesi.Where(x => x.SosTipoDoc == "B" && x.SosDataDoc.Date == x.SosDataInc.GetValueOrDefault().Date).Sum(x => x.SosIncasso);
            var totaleIncassoDDT = totaleIncassoDDTPrec + totaleIncassoDDTOggi;

            // The loaded agent object is changed in memory first and then saved once by the final
            // UpdateAsync call. Fields not assigned here keep their loaded values.
            agente.HeadNrRic = ricevuteDocEmesse;
            agente.HeadBolleDa = ddtDoc1;
            agente.HeadBolleAa = ddtDoc2;
            agente.HeadForzati = documentForzati;
            agente.HeadNCli = numClientiNuoviCreati;
            agente.HeadNCliVis = numClientiGiroVisitati;
            agente.HeadNCliVisNeg = numClientiGiroNoVisitati;
            agente.HeadCliNoGiro = numClientiFuoriGiroVisitati;
            agente.HeadNCliNuovi = numClientiNuoviCreati;
            agente.HeadNDocEmessi = ddtDocEmessi;
            agente.HeadNDocValidi = ddtDocNonCancellati;
            agente.HeadNDocAnnullati = ddtDocCancellati;
            agente.HeadFatturatoNetto = totaleFattNetto;
            agente.HeadIncassiFatture = totaleIncassoFatt;
            agente.HeadIncassiBollePrec = totaleIncassoDDTPrec;
            agente.HeadIncassiBolleOggi = totaleIncassoDDTOggi;
            agente.HeadIncassatoBolle = totaleIncassoDDT;

            // Nothing is stored until this call completes; if any earlier load throws, the record
            // is left unchanged.
            await _agenteService.UpdateAsync(agente);
        }

    }
}
