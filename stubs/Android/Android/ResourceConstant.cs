// Stands in for the resource designer assembly the Android build generates from the app's Resources folder.
namespace _Microsoft.Android.Resource.Designer
{
    public partial class ResourceConstant
    {
        public partial class Drawable
        {
            public const int backup_24 = 0x7F080076;
        }
    }
}
