/*
 * Reads offer rows for a customer and its group and stores offer data in bulk. GetAsync and
 * GetOmaggiAsync each query rows with Tipo "C" matched on the customer code and rows with Tipo "G"
 * matched on the group code, both through the GruppoCliente column, and put the customer rows
 * first. GetOmaggiAsync also merges the one-row-per-article OffertaOmaggi and
 * OffertaOmaggiControllo tables into one DTO per offer.
 */
using System.Linq.Expressions;
using TentataVenditaApp.Data;
namespace TentataVenditaApp.Domains.Offerte;
public class OffertaService(DatabaseContext context) : IOffertaService
{
    private readonly DatabaseContext _context = context;

    /// <summary>
    /// Offers are concatenated without removing duplicates, so an article offered to both the
    /// customer and its group appears twice, with the customer entry first.
    /// </summary>
    public async Task<List<OffertaDto>> GetAsync(int codiceCliente, int codiceGruppoCliente)
    {
        var offerteCliente = await _context.GetFilteredAsync<Offerta>(x => x.GruppoCliente == codiceCliente && x.Tipo == "C");
        var offerteGruppo = await _context.GetFilteredAsync<Offerta>(x => x.GruppoCliente == codiceGruppoCliente && x.Tipo == "G");
        var offerte = offerteCliente.Concat(offerteGruppo);

        return [.. offerte.ToList().Select(offerta => new OffertaDto
        {
            OffertaCod = offerta.OffertaCod,
            OffertaDesc = offerta.OffertaDesc,
            GruppoCliente = offerta.GruppoCliente,
            Tipo = offerta.Tipo,
            ArtCod = offerta.ArtCod,
            Prezzo = offerta.Prezzo,
            Sconto = offerta.Sconto,
            DaData = offerta.DaData,
            AData = offerta.AData
        })];
    }

    /// <summary>
    /// Builds one DTO per OffertaCod, GruppoCliente and Tipo. Each OffertaOmaggi row adds its
    /// ArtCod to OffertaOmaggiCorArtOmaggiabili, and each control row adds its ArtCod to
    /// OffertaOmaggiCodArtControllo, listing each article once. For rows (10, 5, "C", art 100) and
    /// (10, 5, "C", art 200) the result is a single DTO with [100, 200].
    /// </summary>
    public async Task<List<OffertaOmaggiDto>> GetOmaggiAsync(int codiceCliente, int codiceGruppoCliente)
    {
        var offertaOmaggiCliente = await _context.GetFilteredAsync<OffertaOmaggi>(x => x.GruppoCliente == codiceCliente && x.Tipo == "C");
        var offertaOmaggiControlloCliente = await _context.GetFilteredAsync<OffertaOmaggiControllo>(x => x.GruppoCliente == codiceCliente && x.Tipo == "C");
        var offertaOmaggiGruppo = await _context.GetFilteredAsync<OffertaOmaggi>(x => x.GruppoCliente == codiceGruppoCliente && x.Tipo == "G");
        var offertaOmaggiControlloGruppo = await _context.GetFilteredAsync<OffertaOmaggiControllo>(x => x.GruppoCliente == codiceGruppoCliente && x.Tipo == "G");

        var offertaOmaggi = offertaOmaggiCliente.Concat(offertaOmaggiGruppo).ToList();
        var offertaOmaggiControllo = offertaOmaggiControlloCliente.Concat(offertaOmaggiControlloGruppo).ToList();

        var offerteOmaggiDto = new List<OffertaOmaggiDto>();

        foreach (var omaggio in offertaOmaggi)
        {
            var offertaOmaggiDto = new OffertaOmaggiDto();

            // A linear scan over the DTOs built so far; when a match is found, the new DTO is
            // dropped in favour of the existing one.
            if (offerteOmaggiDto.Any(o => o.OffertaCod == omaggio.OffertaCod && o.GruppoCliente == omaggio.GruppoCliente && o.Tipo == omaggio.Tipo))
            {
                offertaOmaggiDto = offerteOmaggiDto.First(o => o.OffertaCod == omaggio.OffertaCod && o.GruppoCliente == omaggio.GruppoCliente && o.Tipo == omaggio.Tipo);
            }
            else
            {
                offerteOmaggiDto.Add(offertaOmaggiDto);
            }

            // Every row of the same offer overwrites these header fields, so the last row read
            // sets them.
            offertaOmaggiDto.OffertaCod = omaggio.OffertaCod;
            offertaOmaggiDto.OffertaDesc = omaggio.OffertaDesc;
            offertaOmaggiDto.GruppoCliente = omaggio.GruppoCliente;
            offertaOmaggiDto.Tipo = omaggio.Tipo;
            offertaOmaggiDto.Omaggi = omaggio.Omaggi;
            offertaOmaggiDto.Controllo = omaggio.Controllo;
            offertaOmaggiDto.DaData = omaggio.DaData;
            offertaOmaggiDto.AData = omaggio.AData;

            if (!offertaOmaggiDto.OffertaOmaggiCorArtOmaggiabili.Contains(omaggio.ArtCod))
            {
                offertaOmaggiDto.OffertaOmaggiCorArtOmaggiabili.Add(omaggio.ArtCod);
            }
        }

        // Control rows use the same key lookup but fill only the key fields and the control list.
        foreach (var controllo in offertaOmaggiControllo)
        {
            var offertaOmaggiDto = new OffertaOmaggiDto();

            if (offerteOmaggiDto.Any(o => o.OffertaCod == controllo.OffertaCod && o.GruppoCliente == controllo.GruppoCliente && o.Tipo == controllo.Tipo))
            {
                offertaOmaggiDto = offerteOmaggiDto.First(o => o.OffertaCod == controllo.OffertaCod && o.GruppoCliente == controllo.GruppoCliente && o.Tipo == controllo.Tipo);
            }
            else
            {
                // A control row with no matching OffertaOmaggi row still yields a DTO, with
                // description, gift and date fields left unset.
                offerteOmaggiDto.Add(offertaOmaggiDto);
            }

            offertaOmaggiDto.OffertaCod = controllo.OffertaCod;
            offertaOmaggiDto.GruppoCliente = controllo.GruppoCliente;
            offertaOmaggiDto.Tipo = controllo.Tipo;

            if (!offertaOmaggiDto.OffertaOmaggiCodArtControllo.Contains(controllo.ArtCod))
            {
                offertaOmaggiDto.OffertaOmaggiCodArtControllo.Add(controllo.ArtCod);
            }
        }

        return offerteOmaggiDto;
    }

    /// <summary>
    /// Passes the whole list to the context in one call and returns the same list instance.
    /// </summary>
    public async Task<List<Offerta>> InsertBulkAsync(List<Offerta> offerte)
    {
        await _context.AddItemsAsync(offerte);
        return offerte;
    }

    public async Task<List<OffertaOmaggi>> InsertBulkAsync(List<OffertaOmaggi> omaggi)
    {
        await _context.AddItemsAsync(omaggi);
        return omaggi;
    }

    public async Task<List<OffertaOmaggiControllo>> InsertBulkAsync(List<OffertaOmaggiControllo> omaggiControllo)
    {
        await _context.AddItemsAsync(omaggiControllo);
        return omaggiControllo;
    }

    /// <summary>
    /// Removes all three offer tables through the context.
    /// </summary>
    public async Task TruncateAsync()
    {
        await _context.RemoveTable<Offerta>();
        await _context.RemoveTable<OffertaOmaggi>();
        await _context.RemoveTable<OffertaOmaggiControllo>();
    }
}
