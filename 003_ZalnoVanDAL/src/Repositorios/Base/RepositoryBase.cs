/*
 * Generic asynchronous create, read, update and delete operations over one SQLite table per entity
 * type, all through the connection passed in, which derived repositories reuse for their own
 * queries.
 */
using ZalnoVan.DAL.Entities.Base;
using ZalnoVan.Domain.Repositorios;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace ZalnoVan.DAL.Repositorios.Base
{
    public class RepositoryBase<T> : IRepository<T> where T : IEntity, new()
    {
        protected readonly SQLiteAsyncConnection db;

        public RepositoryBase(SQLiteAsyncConnection db)
        {
            this.db = db;
        }

        public async Task<List<T>> Get()
        {
            return await db.Table<T>().ToListAsync();
        }

        public async Task<T> Get(int id)
        {
            // FindAsync looks the row up by primary key and yields default when no row matches.
            return await db.FindAsync<T>(id);
        }

        public async Task<int> Insert(T entity)
        {
            return await db.InsertAsync(entity);
        }

        public async Task<int> InsertAll(List<T> entities)
        {
            return await db.InsertAllAsync(entities);
        }

        public async Task<int> Update(T entity)
        {
            return await db.UpdateAsync(entity);
        }

        public async Task<int> Delete(T entity)
        {
            return await db.DeleteAsync(entity);
        }

        public async Task<int> Clear(string tableName)
        {
            // Embedded double quotes are doubled and the name is wrapped in quotes so it is read
            // as one identifier, e.g. a"b becomes "a""b"; every row of that table goes, whatever T
            // is.
            return await db.ExecuteAsync($"delete from \"{tableName?.Replace("\"", "\"\"")}\"");
        }

        public async Task<bool> HasData()
        {
            // Counts every row but reports only whether any exist.
            return await db.Table<T>().CountAsync() > 0;
        }

    }
}
