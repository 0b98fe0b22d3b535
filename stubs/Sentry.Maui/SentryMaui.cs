// Stand-in for Sentry's MAUI integration (not served here): the app's options go to the served Sentry SDK,
// whose transport writes each envelope to a local file, so nothing leaves the machine.
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;
using Sentry.Extensibility;
using Sentry.Protocol.Envelopes;

namespace Sentry.Maui;

public class SentryMauiOptions : SentryOptions
{
    /// <summary>When true, the entries the app writes through ILogger go to Sentry as logs.</summary>
    public bool EnableLogs { get; set; }
}

public static class SentryMauiAppBuilderExtensions
{
    public static MauiAppBuilder UseSentry(this MauiAppBuilder builder, Action<SentryMauiOptions> configureOptions)
    {
        var options = new SentryMauiOptions();
        configureOptions(options);
        options.Transport = new FileTransport(Path.Combine(FileSystem.Current.AppDataDirectory, "sentry"));
        SentrySdk.Init(options);
        if (options.EnableLogs)
            builder.Logging.AddProvider(new SentryLoggerProvider());
        return builder;
    }

    private sealed class SentryLoggerProvider : ILoggerProvider, ILogger
    {
        public ILogger CreateLogger(string categoryName) => this;
        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;
        public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;
        public void Dispose() { }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception,
            Func<TState, Exception?, string> formatter)
        {
            var message = formatter(state, exception);
            switch (logLevel)
            {
                case LogLevel.Trace: SentrySdk.Logger.LogTrace(message); break;
                case LogLevel.Debug: SentrySdk.Logger.LogDebug(message); break;
                case LogLevel.Information: SentrySdk.Logger.LogInfo(message); break;
                case LogLevel.Warning: SentrySdk.Logger.LogWarning(message); break;
                case LogLevel.Error: SentrySdk.Logger.LogError(message); break;
                case LogLevel.Critical: SentrySdk.Logger.LogFatal(message); break;
            }
        }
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
