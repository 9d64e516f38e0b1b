/*
 * Lets the generic repositories require that every entity exposes an integer ID.
 */
namespace ZalnoVan.DAL.Entities.Base
{
    public interface IEntity
    {
        int ID { get; }
    }
}
