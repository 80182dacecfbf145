/*
 * Opens a new SQLite connection to one database file for every operation and passes it, with a
 * fresh command, to a callback. One overload also passes a started transaction. Command,
 * transaction and connection are disposed when the callback returns or throws.
 */
using System;
using System.Data.SQLite;

namespace DataLayer;

public class ConnectionWrapper
{
    private string _dbFileFullPath;

    public ConnectionWrapper(string dbFileFullPath)
    {
        _dbFileFullPath = dbFileFullPath;
    }

    private SQLiteConnection openConnection()
    {
        var conn = new SQLiteConnection("Data Source=" + _dbFileFullPath);
        conn.Open();
        // SQLite enforces foreign keys only on a connection that turns them on.
        using (var pragma = new SQLiteCommand("PRAGMA foreign_keys = ON", conn)) pragma.ExecuteNonQuery();
        return conn;
    }

    /// <summary>
    /// The wrapper never commits; the callback must call Commit before returning, as
    /// InvoiceRepository's Insert and Update do.
    /// </summary>
    public void RunDbFunc(Action<SQLiteConnection, SQLiteCommand, SQLiteTransaction> dbFunc)
    {
        using (var conn = openConnection())
        {
            using (var trans = conn.BeginTransaction())
            {
                using (var cmd = new SQLiteCommand(conn))
                {
                    dbFunc.Invoke(conn, cmd, trans);
                }
            }
        }
    }
    public void RunDbFunc(Action<SQLiteConnection, SQLiteCommand> dbFunc)
    {
        using (var conn = openConnection())
        {
            using (var cmd = new SQLiteCommand(conn))
            {
                dbFunc.Invoke(conn, cmd);
            }
        }
    }
}
