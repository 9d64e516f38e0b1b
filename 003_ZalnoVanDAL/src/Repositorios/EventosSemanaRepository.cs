/*
 * Queries and deletes week events by their IDCalendario, one value or many at once.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZalnoVan.DAL.Repositorios
{
    public class EventosSemanaRepository : RepositoryBase<EventoSemanaEntity>
    {
        public EventosSemanaRepository(SQLiteAsyncConnection db) : base(db)
        {
        }

        public async Task<List<EventoSemanaEntity>> GetByIDCalendario(int iDCalendario)
        {
            return await db.Table<EventoSemanaEntity>().Where(e => e.IDCalendario == iDCalendario).ToListAsync();
        }
        /// <summary>
        /// Removes every event whose IDCalendario equals the argument and returns how many were
        /// deleted.
        /// </summary>
        public async Task<int> ClearAllIByIDCalendario(int IDCalendario)
        {
            return await db.ExecuteAsync(@"delete from EventoSemana where IDCalendario = " + IDCalendario.ToString());
        }

        /// <summary>
        /// Joins the IDs with commas, e.g. {3, 7, 9} gives "3, 7, 9" and the SQL in (3, 7, 9);
        /// duplicates do no harm in an IN list. An empty array returns 0 without touching the
        /// database, and a null array throws at Length.
        /// </summary>
        public async Task<int> ClearAllIByIDsCalendario(int[] IDsCalendario)
        {
            string IDs_string = "";
            int index = 0;
            if (IDsCalendario.Length > 0)
            {
                foreach (int IDCalendario in IDsCalendario)
                {
                    if (index == 0)
                    {
                        IDs_string = IDs_string + IDCalendario.ToString();
                    }
                    else
                    {
                        IDs_string = IDs_string + ", " + IDCalendario.ToString();
                    }

                    index = index + 1;
                }

                return await db.ExecuteAsync(@"delete from EventoSemana where IDCalendario in (" + IDs_string + ")");
            }
            else
                return 0;
        }
    }
}
