/*
 * Maps rows of the Assegni table through sqlite-net attributes. DasId is an auto-incremented
 * integer primary key, so the database assigns it on insert and the other columns are stored as
 * given.
 */
using SQLite;

namespace TentataVenditaApp.Domains.Assegni
{
    [Table("Assegni")]
    public record Assegno
    {
        [PrimaryKey, Indexed, AutoIncrement]
        public int DasId { get; set; }
        public short DasAge { get; set; }
        public DateTime DasData { get; set; }
        public string DasNum { get; set; }
        public string DasAbi { get; set; }
        public string DasCab { get; set; }
        public decimal DasImp { get; set; }
        public int DasXe { get; set; }
        public string DasCliente { get; set; }
    }
}
