/*
 * Wraps one sqlite-net async connection to the local database file at SharedResources.DbPath and
 * DbName, and offers generic CRUD over mapped row types. Each typed read or write first calls
 * CreateTableIfNotExists, so callers never create tables themselves. The raw QueryAsync and
 * ExecuteAsync skip that step. Write methods turn the affected-row count into a bool that is true
 * only when at least one row changed.
 */
using System.Linq.Expressions;
using SQLite;
using TentataVenditaApp.Shared;

namespace TentataVenditaApp.Data
{
    public class DatabaseContext : IAsyncDisposable
    {
        private SQLiteAsyncConnection _connection;

        public DatabaseContext()
        {
            if (_connection is null)
                _connection = new SQLiteAsyncConnection(Path.Combine(SharedResources.DbPath, SharedResources.DbName),
                    SQLiteOpenFlags.Create | SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.SharedCache);

            // The returned task is discarded, so the constructor returns before write-ahead
            // logging has been switched on.
            _ = _connection.EnableWriteAheadLoggingAsync();
        }

        /// <summary>
        /// Keeps the rows of an existing table, which lets every typed operation below call it
        /// first.
        /// </summary>
        public async Task CreateTableIfNotExists<TTable>() where TTable : class, new()
        {
            await _connection.CreateTableAsync<TTable>();
        }

        private async Task<AsyncTableQuery<TTable>> GetTableAsync<TTable>() where TTable : class, new()
        {
            await CreateTableIfNotExists<TTable>();

            return _connection.Table<TTable>();
        }

        public async Task RemoveTable<TTable>() where TTable : class, new()
        {
            await _connection.DropTableAsync<TTable>();
        }

        public async Task<IEnumerable<TTable>> GetAllAsync<TTable>() where TTable : class, new()
        {
            var table = await GetTableAsync<TTable>();

            return await table.ToListAsync();
        }

        public async Task<IEnumerable<TTable>> GetFilteredAsync<TTable>(Expression<Func<TTable, bool>> predicate)
            where TTable : class, new()
        {
            var table = await GetTableAsync<TTable>();

            // sqlite-net translates the predicate into a SQL WHERE clause, so it may only use
            // members and operators that the library can translate.
            return await table.Where(predicate).ToListAsync();
        }

        /// <summary>
        /// Pairs table creation with an arbitrary query; only GetItemByKeyAsync and AddItemAsync
        /// use it.
        /// </summary>
        private async Task<TResult> Execute<TTable, TResult>(Func<Task<TResult>> action) where TTable : class, new()
        {
            await CreateTableIfNotExists<TTable>();

            return await action.Invoke();
        }

        public async Task<TTable> GetItemByKeyAsync<TTable>(object primaryKey) where TTable : class, new()
        {
            return await Execute<TTable, TTable>(async () =>
            {
                // Throws when no row has this key instead of returning null.
                return await _connection.GetAsync<TTable>(primaryKey);
            });
        }

        public async Task<bool> AddItemAsync<TTable>(TTable item) where TTable : class, new()
        {
            return await Execute<TTable, bool>(async () =>
            {
                var result = await _connection.InsertAsync(item);

                return result > 0;
            });
        }

        public async Task<bool> AddItemsAsync<TTable>(IEnumerable<TTable> items) where TTable : class, new()
        {
            await CreateTableIfNotExists<TTable>();
            // Runs in one transaction and returns the number of rows inserted, so an empty
            // sequence gives 0 and false.
            var result = await _connection.InsertAllAsync(items);

            return result > 0;
        }

        public async Task<bool> UpdateItemsAsync<TTable>(IEnumerable<TTable> items) where TTable : class, new()
        {
            await CreateTableIfNotExists<TTable>();
            var result = await _connection.UpdateAllAsync(items);

            return result > 0;
        }

        public async Task<bool> UpdateItemAsync<TTable>(TTable item) where TTable : class, new()
        {
            await CreateTableIfNotExists<TTable>();
            // Matches by primary key; an item whose key has no row updates 0 rows and yields false
            // instead of inserting.
            var result = await _connection.UpdateAsync(item);

            return result > 0;
        }

        public async Task<bool> InsertOrReplaceItemAsync<TTable>(TTable item) where TTable : class, new()
        {
            await CreateTableIfNotExists<TTable>();
            // Replaces any row with the same primary key, so it returns true for both new and
            // existing keys.
            var result = await _connection.InsertOrReplaceAsync(item);

            return result > 0;
        }

        public async Task<bool> DeleteItemAsync<TTable>(TTable item) where TTable : class, new()
        {
            await CreateTableIfNotExists<TTable>();
            var result = await _connection.DeleteAsync(item);

            return result > 0;
        }

        public async Task<bool> DeleteItemByKeyAsync<TTable>(object primaryKey) where TTable : class, new()
        {
            await CreateTableIfNotExists<TTable>();
            var result = await _connection.DeleteAsync<TTable>(primaryKey);

            return result > 0;
        }

        /// <summary>
        /// The SQL runs as given, with no table creation. args are bound to its ? placeholders, and
        /// result columns are mapped to TTable properties by name.
        /// </summary>
        public async Task<List<TTable>> QueryAsync<TTable>(string query, params object[] args) where TTable : class, new()
        {
            return await _connection.QueryAsync<TTable>(query, args);
        }

        public async Task<int> ExecuteAsync(string query, params object[] args)
        {
            return await _connection.ExecuteAsync(query, args);
        }

        public async ValueTask DisposeAsync()
        {
            await _connection?.CloseAsync();
        }
    }
}
