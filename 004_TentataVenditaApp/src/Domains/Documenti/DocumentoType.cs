namespace TentataVenditaApp.Domains.Documenti;

/// <summary>
/// Values of Incasso.TipoDocumento.
/// </summary>
public static class DocumentoType
{
    public const string INCASSO = "INCASSO";
}
