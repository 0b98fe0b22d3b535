/*
 * A SQLite-mapped row for the "Agente" table holding one agent's identity and the running figures
 * for a round: Head* counters and amounts, bolla numbers, and four flags marking which printouts
 * are done. AgenteService reads only the first row of the table and writes the whole row back on
 * every change, so this one row is the shared state for the round. A copy of it lives in
 * Shared.SharedResources.Agente, which AgenteService.UpdateAsync refreshes and the cheque printout
 * reads.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Agente;

[Table("Agente")]
public class Agente
{
 /// <summary>
 /// Primary key. AgenteService never filters on it and always takes the first row.
 /// </summary>
 [PrimaryKey]
        public int AgeCod { get; set; }

        public int AgeListino { get; set; }

        public string AgeTarga { get; set; }

        public int AgeBollaXf { get; set; }

        /// <summary>
        /// Printed in the header of every page of the cheque list built by AssegnoService.
        /// </summary>
        public int AgeBollaXe { get; set; }

        public int HeadKmIniz { get; set; }

        /// <summary>
        /// ResetFineGiro sets this to 0. IsKmAndVersamentoDoneAsync treats any value above zero as
        /// done.
        /// </summary>
        public int HeadKmFina { get; set; }

        public int HeadCasse { get; set; }

        public int HeadBidoni { get; set; }

        public int HeadFsCli { get; set; }

        public int HeadLsCli { get; set; }

        public int HeadGiro { get; set; }

        public int HeadFlag { get; set; }

        public decimal HeadCarbura { get; set; }

        public decimal HeadAutostra { get; set; }

        public decimal HeadVarie { get; set; }

        public decimal HeadPrelievo { get; set; }

        /// <summary>
        /// ResetFineGiro sets this to 0 together with HeadKmFina.
        /// </summary>
        public decimal HeadVersaCon { get; set; }

        public decimal HeadVersaAss { get; set; }

        public int HeadNrAss { get; set; }

        public int HeadNrRic { get; set; }

        public DateTime HeadDataOr { get; set; }

        /// <summary>
        /// AgenteService.UpdateAsync recalculates this from HeadDataGiro on every save, so any
        /// value assigned directly is overwritten.
        /// </summary>
        public int HeadGiroP { get; set; }

        public bool HeadOmaSog { get; set; }

        /// <summary>
        /// Supplies HeadGiroP on update and the date printed in the cheque-list header.
        /// </summary>
        public DateTime HeadDataGiro { get; set; }

        public int AgeDeposito { get; set; }

        public string BancaVersamento { get; set; }

        public int HeadBolleDa { get; set; }

        public int HeadBolleAa { get; set; }

        public int HeadForzati { get; set; }

        public int HeadNCli { get; set; }

        public int HeadNCliVis { get; set; }

        public int HeadNCliVisNeg { get; set; }

        public int HeadCliNoGiro { get; set; }

        public int HeadNCliNuovi { get; set; }

        public int HeadNDocEmessi { get; set; }

        public int HeadNDocValidi { get; set; }

        public int HeadNDocAnnullati { get; set; }

        public decimal HeadFatturatoNetto { get; set; }

        public decimal HeadIncassiFatture { get; set; }

        public decimal HeadIncassiBollePrec { get; set; }

        public decimal HeadIncassiBolleOggi { get; set; }

        public decimal HeadIncassatoBolle { get; set; }
        
        /// <summary>
        /// Each of the four printed flags has its own setter and getter pair in AgenteService. All
        /// four default to false.
        /// </summary>
        public bool IsStampaDocumentiEmessiPrinted { get; set; }
        
        public bool IsStampaIncassiPrinted { get; set; }
        
        public bool IsStampaRiepilogoPrinted { get; set; }
        
        public bool IsStampaVariazioniPrinted { get; set; }
}
