/*
 * Contact repository that adds SQL deletes naming the table Contact directly.
 */
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Repositorios.Base;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace ZalnoVan.DAL.Repositorios
{
    public class ContactsRepository : RepositoryBase<ContactEntity>
    {

        public ContactsRepository(SQLiteAsyncConnection db) : base(db)
        {
        }
        public async Task<List<ContactEntity>> GetAll()
        {
            return await db.Table<ContactEntity>().ToListAsync();
        }


        public async Task<int> ClearAll()
        {
            return await db.ExecuteAsync($"delete from Contact ");
        }

        /// <summary>
        /// The name is bound as a parameter and matched exactly, so every contact sharing it is
        /// removed; the result is the deleted row count.
        /// </summary>
        public async Task<int> ClearContact(string NameValue)
        {
            return await db.ExecuteAsync(@"delete from Contact where Name = ?", NameValue);
        }

    }
}
