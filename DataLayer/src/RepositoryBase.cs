/*
 * Gives each entity repository a shared ConnectionWrapper pointed at the main database, plus
 * helpers that run one parameterized statement or turn a query into a list. Subclasses supply the
 * CRUD methods and parseDbRow. The one-argument Load calls parseDbRow once per row, while the
 * three-argument Load uses a per-row function passed by the caller. Every helper call opens and
 * closes a separate connection, without a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace DataLayer
{
    public abstract class RepositoryBase<T>
    {
        protected ConnectionWrapper _connWrapper;

        public abstract List<T> Load();
        public abstract T Load(int id);
        public abstract void Insert(T obj);
        public abstract void Update(T obj);
        public abstract void Delete(T obj);
        protected abstract T parseDbRow(SQLiteDataReader reader);

        public RepositoryBase()
        {
            _connWrapper = new ConnectionWrapper(Constants.MAIN_DB_FILE_FULL_PATH);
        }

        protected void ExecuteNonQuery(string cmdText, Dictionary<string, object> parameters)
        {
            _connWrapper.RunDbFunc((conn, cmd) =>
            {
                cmd.CommandText = cmdText;

                foreach(var kvp in parameters)
                {
                    cmd.Parameters.AddWithValue(kvp.Key, kvp.Value);
                }
                cmd.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Rows are added in the order the reader yields them; an empty result gives an empty list.
        /// </summary>
        protected List<T> Load(string cmdText)
        {
            List<T> retVal = new List<T>();

            _connWrapper.RunDbFunc((conn, cmd) =>
            {
                cmd.CommandText = cmdText;

                using (var rdr = cmd.ExecuteReader())
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            var obj = parseDbRow(rdr);
                            retVal.Add(obj);
                        }
                    }
                }
            });

            return retVal;
        }

        /// <summary>
        /// Every value parseFunc returns is added to the list, one per row, so a caller that builds
        /// one object from many rows can ignore the list and keep its own state.
        /// </summary>
        protected List<T> Load(string cmdText, Dictionary<string, object> parameters, Func<SQLiteDataReader, T> parseFunc)
        {
            var retVal = new List<T>();

            _connWrapper.RunDbFunc((conn, cmd) =>
            {
                cmd.CommandText = cmdText;

                foreach (var kvp in parameters)
                {
                    cmd.Parameters.AddWithValue(kvp.Key, kvp.Value);
                }

                using (var rdr = cmd.ExecuteReader())
                {
                    if (rdr.HasRows)
                    {
                        while (rdr.Read())
                        {
                            var obj = parseFunc.Invoke(rdr);
                            retVal.Add(obj);
                        }
                    }
                }
            });

            return retVal;
        }
    }
}
