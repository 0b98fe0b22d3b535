namespace TentataVenditaApp.Domains.ImportData.Dtos;

/// <summary>
/// Import record holding two integer codes, FgpGrFo and FgpCodArt.
/// </summary>
public class FgpDto
{
    public int FgpGrFo { get; set; }

    public int FgpCodArt { get; set; }
}
