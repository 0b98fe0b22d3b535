/*
 * Holds a Sospeso row together with client fields for display. It derives the amount still
 * outstanding and whether the due date, moved forward by ClGFido days, has passed the current tour
 * date.
 */
using SQLite;
using TentataVenditaApp.Data;
using TentataVenditaApp.Shared;
using System.Linq.Expressions;

namespace TentataVenditaApp.Domains.Sospeso;

public class SospesoViewDto
{
    public int SosId { get; set; }

    public int ClGFido { get; set; }
    public decimal ClImpFido { get; set; }
    public string SosCodCli { get; set; } = string.Empty;
    public string AnaDesc { get; set; } = string.Empty;
    public DateTime SosDataDoc { get; set; }
    public string SosTipoDoc { get; set; } = string.Empty;
    public string SosNumDoc { get; set; } = string.Empty;
    public decimal SosTotDoc { get; set; }
    public decimal SosTotAcc { get; set; }
    public decimal SosIncasso { get; set; }
    public DateTime SosDataInc { get; set; }

    /// <summary>
    /// For example, total 100, SosTotAcc 30 and SosIncasso 20 give 50 outstanding. IsSospeso is
    /// true for any nonzero result, negative included.
    /// </summary>
    public decimal ImportoSospeso => SosTotDoc - SosTotalePagato;
    public decimal SosTotalePagato => SosTotAcc + SosIncasso;
    public bool IsSospeso => ImportoSospeso != 0;

    public DateTime? SosScadenza { get; set; }

    public bool IsScaduto
    {
        get
        {
            // A row with no due date is never overdue.
            if (SosScadenza == null) return false;
            // Only the due date's day is used, plus ClGFido days. With a due date of the 10th and
            // ClGFido 5, a tour date of the 15th at midnight is not overdue, but the 16th is.
            return SharedResources.Agente.HeadDataGiro > SosScadenza.Value.Date.AddDays(ClGFido);
        }
    }
}
