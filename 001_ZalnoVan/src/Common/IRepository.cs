/*
 * Declares a generic repository interface, typed by its element, with no members.
 */
namespace ZalnoVan.Domain.Repositorios
{
    public interface IRepository<T>
    {
    }
}
