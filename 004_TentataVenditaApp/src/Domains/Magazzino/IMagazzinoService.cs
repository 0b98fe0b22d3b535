/*
 * Defines the TipoDocumento kinds and the async contract over MovimentoMagazzino rows. Rows go in
 * singly, in bulk or as insert-or-replace batches. Reads return giacenza per articolo or per
 * lotto, resi, documents and movimenti, narrowed by a TipoDocumento, a ddtNum or an artCod. Each
 * Genera method returns one document as a string.
 */
namespace TentataVenditaApp.Domains.Magazzino
{
    /// <summary>
    /// Values are implicit, running from CaricoIniziale = 0 to CaricoDaDeposito = 5 in declaration
    /// order, so inserting or reordering members changes their numbers.
    /// </summary>
    public enum TipoDocumento
    {
        CaricoIniziale,
        Ddt,
        ScaricoAVenditore,
        ScaricoADeposito,
        CaricoDaVenditore,
        CaricoDaDeposito
    }

    public interface IMagazzinoService
    {
        Task<List<MovimentoMagazzino>> GetAllAsync();
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.ArticoloLottoGiacenzaDto>> GetGiacenzaLottiPerVenditaAsync();
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.ArticoloLottoGiacenzaDto>> GetGiacenzaLottiPerVenditaAsync(int ddtNum);
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.ArticoloLottoGiacenzaDto>> GetGiacenzaLottiByArticoloAsync(int artCod);
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.ArticoloLottoGiacenzaDto>> GetLottiDisponibiliByArticoloAsync(int artCod);
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.ArticoloGiacenzaDto>> GetGiacenzaArticoliAsync();
        Task<TentataVenditaApp.Domains.Magazzino.Dto.ArticoloGiacenzaDto?> GetGiacenzaArticoloAsync(int artCod);
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.ArticoloGiacenzaDto>> GetResiArticoliAsync();
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.ArticoloGiacenzaDto>> GetGiacenzaArticoliByDocumentTypeAsync(TipoDocumento tipoDocumento);
        Task<MovimentoMagazzino?> InsertAsync(MovimentoMagazzino movimento);
        Task<List<MovimentoMagazzino>?> InsertBulkAsync(List<MovimentoMagazzino> magazzinoLotti);
        Task<List<MovimentoMagazzino>?> InsertOrReplaceBulkAsync(List<MovimentoMagazzino> movimenti);
        /// <summary>
        /// Takes a list of TipoDocumento values, so several document kinds can be requested in one
        /// call.
        /// </summary>
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.DocumentoMagazzinoDto>> GetDocumentiMagazzinoByTypesAsync(List<TipoDocumento> tipiDocumento);
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.DocumentoMagazzinoDto>> GetDocumentiMagazzinoAsync();
        Task<List<TentataVenditaApp.Domains.Magazzino.Dto.MovimentoMagazzinoDto>> GetMovimentiMagazzinoAsync(TipoDocumento tipoDocumento);
        /// <summary>
        /// A deletion is addressed by lotto, scadenza and TipoDocumento together, with scadenza
        /// passed as a string, and success is reported as a bool.
        /// </summary>
        Task<bool> DeleteAsync(string lotto, string scadenza, TipoDocumento tipoDocumento);
        Task TruncateAsync();
        /// <summary>
        /// Reads by documentNumber and is declared to allow null rather than only an empty list.
        /// </summary>
        Task<List<MovimentoMagazzino>?> GetMovimentiMagazzinoByDocumentAsync(int documentNumber);
        Task<string> GenerateDocumentAsync();
        Task<string> GeneraDocumentDdtCaricoAsync();
        Task<string> GeneraDocumentScaricoADepositoAsync();
        Task<string> GeneraDocumentScaricoAVenditoreAsync();
        /// <summary>
        /// Overload taking a list of MovimentoMagazzinoDto rows, the same type
        /// GetMovimentiMagazzinoAsync returns.
        /// </summary>
        Task<string> GeneraDocumentScaricoAVenditoreAsync(List<TentataVenditaApp.Domains.Magazzino.Dto.MovimentoMagazzinoDto> rows);
        Task<string> GeneraDocumentCaricoDaDepositoAsync();
        Task<string> GeneraDocumentCaricoDaVenditoreAsync();
    }
}
