/*
 * Reads and writes the Giro table through a shared DatabaseContext, and joins it with Clienti to
 * give per-day client lists. A row counts as open while GirFlag is 0. SetGiroClienteDoneAsync and
 * SetGiriDoneAsync set it to 1, which drops the row from GetGiroClientiApertiAsync and from the
 * check in IsGiroClientiDoneAsync. Single-row lookups rely on GirKey holding the day, client code
 * and progressive joined by pipes, so rows inserted here must already carry a key in that form.
 */
using TentataVenditaApp.Data;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Domains.Giro;

public class GiroService : IGiroService
{
    private readonly DatabaseContext _context;

    public GiroService(DatabaseContext context)
    {
        _context = context;
    }

    public async Task<List<Giro>> GetAsync()
    {
        var giri = await this._context.GetAllAsync<Giro>();

        return giri.ToList();
    }

    public async Task<Giro> GetAsync(int giorno, string codiceCliente, int progr)
    {
        // The key is rebuilt as giorno|cliente|progr, e.g. day 3, client "C01", progr 5 gives
        // "3|C01|5"; the single array element binds to the one placeholder by position, and no
        // match yields null.
        string query = "SELECT * FROM Giro WHERE GirKey = $GirKey";
        var parameters = new object[]
        {
            $"{giorno}|{codiceCliente}|{progr}"
        };

        var giri = await _context.QueryAsync<Giro>(query, parameters);

        return giri.FirstOrDefault();
    }

    public async Task<IList<GiroClienteDto>> GetGiroClientiAsync(int giorno)
    {
        // Inner join, so Giro rows whose GirClie has no Clienti row are left out; the C# \n puts a
        // real line break between address and city in IndirizzoCompleto, and rows come ordered by
        // GirProgr.
        string query = "SELECT c.*, " +
                       "g.*, " +
                       "c.AnaIndirizzo || '\n' || c.AnaCitta AS IndirizzoCompleto " +
                       "FROM Clienti c " +
                       "JOIN Giro g ON c.ClCod = g.GirClie " +
                       "WHERE GirGiorno = $GirGiorno " +
                       "ORDER BY GirProgr";
        var parameters = new object[]
        {
            giorno
        };

        var giri = await this._context.QueryAsync<GiroClienteDto>(query, parameters);
        
        return giri;
    }

    public async Task<IList<GiroClienteDto>> GetGiroClientiApertiAsync(int giorno)
    {
        // Same as GetGiroClientiAsync but keeps only rows still open, with GirFlag 0.
        string query = "SELECT c.*, " +
                       "g.*, " +
                       "c.AnaIndirizzo || '\n' || c.AnaCitta AS IndirizzoCompleto " +
                       "FROM Clienti c " +
                       "JOIN Giro g ON c.ClCod = g.GirClie " +
                       "WHERE GirFlag = 0 " +
                       "AND GirGiorno = $GirGiorno " +
                       "ORDER BY GirProgr";
        var parameters = new object[]
        {
            giorno
        };

        var giri = await this._context.QueryAsync<GiroClienteDto>(query, parameters);

        return giri;
    }

    public async Task<bool> IsGiroClientiDoneAsync()
    {
        // The day comes from shared agent state rather than a parameter, so that state must be
        // loaded before this call.
        var giorno = SharedResources.Agente.HeadGiroP;
        string query = "SELECT c.*, " +
                       "g.*, " +
                       "c.AnaIndirizzo || '\n' || c.AnaCitta AS IndirizzoCompleto " +
                       "FROM Clienti c " +
                       "JOIN Giro g ON c.ClCod = g.GirClie " +
                       "WHERE GirFlag = 0 " +
                       "AND GirGiorno = $GirGiorno " +
                       "ORDER BY GirProgr";
        var parameters = new object[]
        {
            giorno
        };

        var giri = await this._context.QueryAsync<GiroClienteDto>(query, parameters);

        // True also when the day has no Giro rows at all, or none that join to a client.
        return giri.Count == 0;
    }

    public async Task<Giro> InsertAsync(Giro Giro)
    {
        await this._context.AddItemAsync(Giro);

        return Giro;
    }

    public async Task SetGiroClienteDoneAsync(int giorno, string codiceCliente, int progr)
    {
        var giro = await this.GetAsync(giorno, codiceCliente, progr);

        // A missing row is ignored silently, so a wrong client code or progr raises no error.
        if (giro is null) return;
        
        giro.GirFlag = 1;

        // The update matches on the GirKey primary key read above.
        await this._context.UpdateItemAsync(giro);
    }

    public async Task SetGiriDoneAsync(int giorno)
    {
        // Closes every row of the day, including ones with no matching client that the join
        // queries never show.
        string query = "UPDATE Giro " +
                        "SET GirFlag = 1 " +
                        "WHERE GirGiorno = $GirGiorno";

        await this._context.ExecuteAsync(query, new object[] { giorno });
    }

    public async Task<List<Giro>> InsertBulkAsync(List<Giro> giri)
    {
        await this._context.AddItemsAsync(giri);

        return giri;
    }

    public async Task TruncateAsync()
    {
        await _context.RemoveTable<Giro>();
    }
}
