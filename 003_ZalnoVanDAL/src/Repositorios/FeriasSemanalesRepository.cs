/*
 * Applies the same month and sector queries and deletes used for dated fairs to weekly calendar
 * entries in table CalendarioSemana, and adds a year lookup that returns IDs.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace ZalnoVan.DAL.Repositorios
{
    public class FeriasSemanalesRepository : RepositoryBase<CalendarioSemanaEntity>
    {
        public FeriasSemanalesRepository(SQLiteAsyncConnection db) : base(db)
        {
        }

        public async Task<List<CalendarioSemanaEntity>> GetByIDMes(int iDMes)
        {
            return await db.Table<CalendarioSemanaEntity>().Where(c => c.IDMes == iDMes).ToListAsync();
        }

        public async Task<List<CalendarioSemanaEntity>> GetByIDSector(int iDSector)
        {
            return await db.Table<CalendarioSemanaEntity>().Where(c => c.IDSector == iDSector).ToListAsync();
        }

        /// <summary>
        /// Runs synchronously on the underlying blocking connection, so the caller's thread waits
        /// for the query; the year is formatted into the SQL and compared with strftime's year
        /// text, and only IDs come back, e.g. to pass to
        /// EventosSemanaRepository.ClearAllIByIDsCalendario.
        /// </summary>
        public List<int> GetByYear(int agno)
        {
            var query = $"select ID from CalendarioSemana where FechaInicial is not null and strftime('%Y', FechaInicial) = '{agno.ToString()}'";
            return db.GetConnection().QueryScalars<int>(query);
        }

        public async Task<int> ClearAllIDMes()
        {
            return await db.ExecuteAsync("delete from CalendarioSemana where IDMes is not null");
        }

        public async Task<int> ClearAllIDSector()
        {
            return await db.ExecuteAsync("delete from CalendarioSemana where IDSector is not null");
        }

        public async Task<int> ClearAllIDMesByYear(string agno)
        {
            // The year text is bound as a parameter and compared with strftime's four-digit year
            // of FechaInicial.
            return await db.ExecuteAsync("delete from CalendarioSemana where IDMes is not null and FechaInicial and strftime('%Y', FechaInicial) = ?", agno);
        }

        public async Task<int> ClearAllIDSectorByYear(string agno)
        {
            return await db.ExecuteAsync("delete from CalendarioSemana where IDSector is not null and FechaInicial and strftime('%Y', FechaInicial) = ?", agno);
        }

        public async Task<int> ClearAllWithoutDate()
        {
            // Entries missing either date are removed whatever their grouping.
            return await db.ExecuteAsync("delete from CalendarioSemana where FechaInicial is null or FechaFinal is null");
        }
    }
}
