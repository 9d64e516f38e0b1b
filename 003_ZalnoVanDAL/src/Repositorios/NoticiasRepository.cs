/*
 * Repository for news items, relying only on the inherited generic operations.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;

namespace ZalnoVan.DAL.Repositorios
{
    public class NoticiasRepository : RepositoryBase<NoticiaEntity>
    {
        public NoticiasRepository(SQLiteAsyncConnection db) : base(db)
        {
        }
    }
}
