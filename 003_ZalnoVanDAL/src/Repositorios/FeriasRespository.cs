/*
 * Queries and bulk deletes over dated fair entries, split by whether an entry belongs to a month
 * (IDMes) or a sector (IDSector).
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace ZalnoVan.DAL.Repositorios
{
    public class FeriasRespository : RepositoryBase<CalendarioEntity>
    {
        public FeriasRespository(SQLiteAsyncConnection db) : base(db)
        {
        }

        public async Task<List<CalendarioEntity>> GetByIDMes(int iDMes)
        {
            // Rows with a null IDMes never match the given number.
            return await db.Table<CalendarioEntity>().Where(c => c.IDMes == iDMes).ToListAsync();
        }
        public async Task<List<CalendarioEntity>> GetByIDSector(int iDSector)
        {
            return await db.Table<CalendarioEntity>().Where(c => c.IDSector == iDSector).ToListAsync();
        }

        public async Task<int> ClearAllIDMes()
        {
            return await db.ExecuteAsync("delete from Calendario where IDMes is not null");
        }

        public async Task<int> ClearAllIDSector()
        {
            return await db.ExecuteAsync("delete from Calendario where IDSector is not null");
        }

        public async Task<int> ClearAllIDMesByYear(string agno)
        {
            // strftime reads FechaInicial as text, which works because ContenidoDatabase opens the
            // connection with dates stored as text; agno must therefore be the four-digit year
            // string, and it is bound as a parameter.
            return await db.ExecuteAsync("delete from Calendario where IDMes is not null and FechaInicial is not null and strftime('%Y', FechaInicial) = ?", agno);
        }

        public async Task<int> ClearAllIDSectorByYear(string agno)
        {
            return await db.ExecuteAsync("delete from Calendario where IDSector is not null and FechaInicial is not null and strftime('%Y', FechaInicial) = ?", agno);
        }

        public async Task<int> ClearAllWithoutDate()
        {
            // Removes entries missing either date, whichever grouping they belong to.
            return await db.ExecuteAsync("delete from Calendario where FechaInicial is null or FechaFinal is null");
        }

    }
}
