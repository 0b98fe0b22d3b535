/*
 * Runs the device host as a child process through dotnet run, writes a whole scripted session to
 * its standard input, reads everything it prints once it exits, and checks that output for the
 * pages and alerts the script should produce.
 */
using System.Diagnostics;
using Xunit;

namespace TentataVenditaApp.Tests.Start;

/// <summary>The program started as the README says: the device host, fed commands on standard input.</summary>
public class HostTests
{
    [Fact]
    public async Task ANewAgentIsSentToTheImport_AfterItTheMainMenuShows_AndAWrongSettingsPasswordIsRefused()
    {
        var root = AppContext.BaseDirectory;
        // Walks up from the test's build output to the folder holding the solution file, so the
        // host project path is built from the repository root.
        while (!File.Exists(Path.Combine(root, "TentataVendita.sln")))
            root = Path.GetDirectoryName(root)!;
        var start = new ProcessStartInfo("dotnet", $"run --no-build --project {Path.Combine(root, "stubs", "Host")}")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            Environment = { ["TV_DATA_DIR"] = Directory.CreateTempSubdirectory("tv-host").FullName }
        };
        using var host = Process.Start(start)!;
        // The script is written in one go; quit ends the session, and ReadToEndAsync below returns
        // only once the host closes its output.
        await host.StandardInput.WriteAsync($"""
            type EntryIdAgente {TestApp.SampleAgent}
            type DatePickerGiro {TestApp.SampleDay:dd/MM/yyyy}
            tap IMPORTA DATI
            answer Ok
            tap IMPOSTAZIONI
            answer 1234
            answer OK
            quit

            """);
        var output = await host.StandardOutput.ReadToEndAsync();
        await host.WaitForExitAsync();

        Assert.Contains("=== ImportDataPage", output);
        Assert.Contains("<< Alert: Sincronizzazione - Sincronizzazione completata", output);
        // Singleline mode lets .* cross lines, so the main menu must appear after the answer to
        // the import alert.
        Assert.Matches("(?s)answer Ok.*=== MainPage", output);
        Assert.Contains("<< Alert: Accesso negato - Password non valida.", output);
    }
}
