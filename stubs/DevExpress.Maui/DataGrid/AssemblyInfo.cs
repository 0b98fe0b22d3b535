// Stand-in for the vendor's data grid assembly, written from the app's callers: maps its XAML namespace.
using Microsoft.Maui.Controls;

[assembly: XmlnsDefinition("http://schemas.devexpress.com/maui", "DevExpress.Maui.DataGrid")]
