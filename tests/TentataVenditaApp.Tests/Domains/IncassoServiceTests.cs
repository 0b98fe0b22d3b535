/*
 * Checks how IIncassoService spreads a customer's receipt over the balances kept by
 * ISospesoService and undoes it on delete, using the services TestApp provides, with both tables
 * emptied first.
 */
using TentataVenditaApp.Domains.Incasso;
using TentataVenditaApp.Domains.Sospeso;
using Xunit;

namespace TentataVenditaApp.Tests.Domains;

public class IncassoServiceTests
{
    [Fact]
    public async Task Upsert_SpreadsReceiptsOverDdtBalancesFirst_TheRestOnTheLast_AndDeleteSpreadsThemAgain()
    {
        var sospesi = TestApp.Get<ISospesoService>();
        var incassi = TestApp.Get<IIncassoService>();
        await sospesi.TruncateAsync();
        await incassi.TruncateAsync();
        var giorno = new DateTime(2026, 3, 10);
        // Two balances for customer 00102: D1 of type D for 50, due 10 days earlier, and F1 of
        // type B for 100, due 30 days earlier.
        await sospesi.InsertBulkAsync(
        [
            new Sospeso { SosCodCli = "00102", SosTipoDoc = "D", SosNumDoc = "D1", SosTotDoc = 50, SosScadenza = giorno.AddDays(-10) },
            new Sospeso { SosCodCli = "00102", SosTipoDoc = "B", SosNumDoc = "F1", SosTotDoc = 100, SosScadenza = giorno.AddDays(-30) },
        ]);

        var incasso = await incassi.UpsertAsync(new Incasso { IncassoCodCli = "00102", TipoDocumento = "INCASSO", IncassoImporto = 170, IncassoData = giorno });

        var spalmati = (await sospesi.GetAsync()).ToDictionary(s => s.SosNumDoc, s => (s.SosIncasso, s.SosIncassoUltimaRicevuta));
        // D1 is filled first even though F1 falls due earlier; 170 − 50 leaves 120, all of which
        // lands on F1 even above its 100 total.
        Assert.Equal((50m, 50m), spalmati["D1"]);
        // The last balance also takes what is left over, all of it paid by this receipt.
        Assert.Equal((120m, 120m), spalmati["F1"]);

        await incassi.DeleteAsync(incasso.IncassoId);
        Assert.All(await sospesi.GetAsync(), s => Assert.Equal(0m, s.SosIncasso));

        // A receipt that settles the balances exactly leaves a later one all on the last balance.
        await incassi.UpsertAsync(new Incasso { IncassoCodCli = "00102", TipoDocumento = "INCASSO", IncassoImporto = 150, IncassoData = giorno });
        await incassi.UpsertAsync(new Incasso { IncassoCodCli = "00102", TipoDocumento = "INCASSO", IncassoImporto = 30, IncassoData = giorno.AddHours(1) });
        // 150 settles D1 (50) and F1 (100) exactly; the later 30 goes to F1 as well, giving 100 +
        // 30 = 130.
        Assert.Equal(130m, (await sospesi.GetAsync()).Single(s => s.SosNumDoc == "F1").SosIncasso);
    }
}
