// Stand-in for Sentry's MAUI integration (not served here): the app's options go to the served Sentry SDK,
// whose transport writes each envelope to a local file, so nothing leaves the machine.
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;
using Sentry.Extensibility;
using Sentry.Protocol.Envelopes;

namespace Sentry.Maui;

public class SentryMauiOptions : SentryOptions
{
}

public static class SentryMauiAppBuilderExtensions
{
    public static MauiAppBuilder UseSentry(this MauiAppBuilder builder, Action<SentryMauiOptions> configureOptions)
    {
        var options = new SentryMauiOptions();
        configureOptions(options);
        options.Transport = new FileTransport(Path.Combine(FileSystem.Current.AppDataDirectory, "sentry"));
        SentrySdk.Init(options);
        return builder;
    }

    /// <summary>Writes every envelope the SDK sends as one file in a local folder.</summary>
    private sealed class FileTransport(string folder) : ITransport
    {
        public async Task SendEnvelopeAsync(Envelope envelope, CancellationToken cancellationToken = default)
        {
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, $"{DateTime.Now:yyyyMMddHHmmssfff}_{Guid.NewGuid():N}.envelope");
            await using var file = File.Create(path);
            await envelope.SerializeAsync(file, null, cancellationToken);
        }
    }
}
