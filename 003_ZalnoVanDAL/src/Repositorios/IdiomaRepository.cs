/*
 * Repository for stored languages, relying only on the inherited generic operations.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;

namespace ZalnoVan.DAL.Repositorios
{
    public class IdiomaRepository : RepositoryBase<IdiomaEntity>
    {
        public IdiomaRepository(SQLiteAsyncConnection db) : base(db)
        {
        }
    }
}
