/*
 * Repository for upcoming fair entries that uses only the inherited generic operations.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;

namespace ZalnoVan.DAL.Repositorios
{
    public class FeriasProximasRepository : RepositoryBase<CalendarioProximoEntity>
    {
        public FeriasProximasRepository(SQLiteAsyncConnection db) : base(db)
        {
        }
    }
}
