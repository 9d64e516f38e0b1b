/*
 * Sector groupings, read and cleared by year.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZalnoVan.DAL.Repositorios
{
    public class SectoresRepository : RepositoryBase<SectorEntity>
    {
        public SectoresRepository(SQLiteAsyncConnection db) : base(db)
        {
        }

        public async Task<List<SectorEntity>> GetByAgno(int agno)
        {
            // Matches only the stored Agno column; with no rows for that year, the list is empty.
            return await db.Table<SectorEntity>().Where(s => s.Agno == agno).ToListAsync();
        }

        public async Task<int> ClearAllByYear(int agno)
        {
            // Deletes all sector rows for that year, with the integer written into the SQL text;
            // returns the count.
            return await db.ExecuteAsync("delete from Sector where Agno = " + agno.ToString());
        }
    }
}
