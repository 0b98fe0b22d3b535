// Stands in for AndroidX (Core, AppCompat): permissions are granted as a user would grant them.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        internal static readonly HashSet<string> Granted = new();

        public static Permission CheckSelfPermission(Context context, string permission)
        {
            lock (Granted)
                return Granted.Contains(permission) ? Permission.Granted : Permission.Denied;
        }
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        // The user answers "allow" to every prompt.
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            lock (AndroidX.Core.Content.ContextCompat.Granted)
                AndroidX.Core.Content.ContextCompat.Granted.UnionWith(permissions);
        }
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Activity
    {
    }
}
