using TentataVenditaApp.Domains.Settings;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Tests;

/// <summary>The Settings' printer, paired on the device stand-in: what PrintPage sends to it lands in File.</summary>
public static class StampanteDiProva
{
    public static readonly string File = Path.Combine(Directory.CreateTempSubdirectory("tv-printers").FullName, "RW420.prn");

    /// <summary>Pairs the printer, names it in the Settings and empties its file.</summary>
    public static void Collega()
    {
        Environment.SetEnvironmentVariable("TV_BT_PAIRED", "RW420=00:11:22:33:44:55");
        Environment.SetEnvironmentVariable("TV_BT_PRINTER_DIR", Path.GetDirectoryName(File));
        SharedResources.Settings = new Setting { AgenteCod = TestApp.SampleAgent, PrinterName = "RW420" };
        System.IO.File.Delete(File);
    }

    /// <summary>Copies printed so far: each ends with PRINT.</summary>
    public static int Copie() => System.IO.File.Exists(File) ? System.IO.File.ReadAllLines(File).Count(l => l == "PRINT") : 0;
}
