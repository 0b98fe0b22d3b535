// Stand-in for the vendor's icon visibility setting, written from the app's callers.
namespace DevExpress.Maui.Core;

public enum IconVisibility
{
    Auto,
    Always,
    Never
}
