// Stands in for Essentials' Android MainThread, FileSystem, AppInfo and Preferences: the UI loop, a data folder, a fixed version, a JSON file.
using System.Globalization;
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;

namespace Maui.Android.Headless;

internal static class HeadlessEssentials
{
    /// <summary>Sets the implementations through the internal SetCurrent/SetDefault, as MauiApp's build would.</summary>
    public static void Register(string appDataDirectory)
    {
        Set(typeof(FileSystem), "SetCurrent", new HeadlessFileSystem(appDataDirectory));
        Set(typeof(AppInfo), "SetCurrent", new HeadlessAppInfo());
        Set(typeof(Preferences), "SetDefault", new HeadlessPreferences(Path.Combine(appDataDirectory, "preferences.json")));
    }

    /// <summary>MainThread's main thread is the UI loop's.</summary>
    public static void RegisterMainThread(UiLoop loop) =>
        Set(typeof(MainThread), "SetCustomImplementation", (Func<bool>)(() => loop.IsCurrent),
            (Action<Action>)(action => loop.Post(_ => action(), null)));

    private static void Set(Type essential, string method, params object[] implementation) =>
        essential.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!
            .Invoke(null, implementation);
}

internal sealed class HeadlessFileSystem : IFileSystem
{
    public HeadlessFileSystem(string appDataDirectory)
    {
        AppDataDirectory = Directory.CreateDirectory(appDataDirectory).FullName;
        // The cache folder sits inside the data folder here, while on Android the app's cache
        // folder and files folder are separate folders side by side.
        CacheDirectory = Directory.CreateDirectory(Path.Combine(AppDataDirectory, "cache")).FullName;
    }

    public string AppDataDirectory { get; }

    public string CacheDirectory { get; }

    // The package's assets are the files next to the program.
    public Task<Stream> OpenAppPackageFileAsync(string filename) =>
        Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));

    public Task<bool> AppPackageFileExistsAsync(string filename) =>
        Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
}

internal sealed class HeadlessAppInfo : IAppInfo
{
    /// <summary>
    /// These are fixed values, while Essentials on Android reads the package name, app name,
    /// version and build from the installed package and the theme from the system.
    /// </summary>
    public string PackageName => "com.tentatavendita.app";

    public string Name => "TentataVenditaApp";

    public string VersionString => "1.0";

    public Version Version => new(1, 0);

    public string BuildString => "1";

    public AppTheme RequestedTheme => AppTheme.Light;

    public AppPackagingModel PackagingModel => AppPackagingModel.Packaged;

    public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;

    /// <summary>
    /// This does nothing here, while Essentials on Android opens the app's page in the system
    /// settings.
    /// </summary>
    public void ShowSettingsUI()
    {
    }
}

/// <summary>Preferences kept as invariant strings, per shared name, in one JSON file.</summary>
internal sealed class HeadlessPreferences : IPreferences
{
    private readonly string path;
    private readonly Dictionary<string, Dictionary<string, string>> stores;

    public HeadlessPreferences(string path)
    {
        this.path = path;
        stores = File.Exists(path)
            ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(path))
            : new Dictionary<string, Dictionary<string, string>>();
    }

    public bool ContainsKey(string key, string sharedName = null)
    {
        lock (stores)
            return Store(sharedName).ContainsKey(key);
    }

    public void Remove(string key, string sharedName = null)
    {
        lock (stores)
            if (Store(sharedName).Remove(key))
                Save();
    }

    public void Clear(string sharedName = null)
    {
        lock (stores)
        {
            Store(sharedName).Clear();
            Save();
        }
    }

    /// <summary>
    /// Any type is stored here through Convert.ToString, while MAUI's Preferences throws
    /// NotSupportedException for a type it does not support.
    /// </summary>
    public void Set<T>(string key, T value, string sharedName = null)
    {
        lock (stores)
        {
            if (value == null)
                Store(sharedName).Remove(key);
            else
                Store(sharedName)[key] = value switch
                {
                    DateTime d => d.ToBinary().ToString(CultureInfo.InvariantCulture),
                    DateTimeOffset d => d.ToString("O", CultureInfo.InvariantCulture),
                    _ => Convert.ToString(value, CultureInfo.InvariantCulture)
                };
            Save();
        }
    }

    public T Get<T>(string key, T defaultValue, string sharedName = null)
    {
        string text;
        lock (stores)
            if (!Store(sharedName).TryGetValue(key, out text))
                return defaultValue;

        object value = typeof(T) == typeof(DateTime)
            ? DateTime.FromBinary(long.Parse(text, CultureInfo.InvariantCulture))
            : typeof(T) == typeof(DateTimeOffset)
                ? DateTimeOffset.Parse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                : Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        return (T)value;
    }

    private Dictionary<string, string> Store(string sharedName)
    {
        if (!stores.TryGetValue(sharedName ?? "", out var store))
            stores[sharedName ?? ""] = store = new Dictionary<string, string>();
        return store;
    }

    private void Save() => File.WriteAllText(path, JsonSerializer.Serialize(stores));
}
