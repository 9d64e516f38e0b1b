/*
 * Sector grouping that adds nothing to the inherited grouping columns but gets its own table.
 */
namespace ZalnoVan.DAL.Entities
{
    public class SectorEntity : AgrupacionFeriaEntity
    {
    }
}
