/*
 * Month grouping: the inherited grouping columns plus a Mes number column.
 */
namespace ZalnoVan.DAL.Entities
{
    public class MesEntity : AgrupacionFeriaEntity
    {
        public int Mes { get; set; }
    }
}
