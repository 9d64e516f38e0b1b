/*
 * Month groupings, read and cleared by year.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace ZalnoVan.DAL.Repositorios
{
    public class MesesRepository : RepositoryBase<MesEntity>
    {
        public MesesRepository(SQLiteAsyncConnection db) : base(db)
        {
        }

        public async Task<List<MesEntity>> GetByAgno(int agno)
        {
            // Filters on the stored Agno column, not on any calendar dates.
            return await db.Table<MesEntity>().Where(m => m.Agno == agno).ToListAsync();
        }

        public async Task<int> ClearAllByYear(int agno)
        {
            // Removes every month row for that year by writing the integer into the SQL text;
            // returns the deleted count.
            return await db.ExecuteAsync("delete from Mes where Agno = " + agno.ToString());
        }
    }
}
