/*
 * Creates the SQLite schema if it is missing: five tables for customers, companies, products,
 * invoices and invoice line items. Money and quantity columns are held as TEXT. Foreign keys link
 * invoices to customers and line items to invoices and products. Every CREATE uses IF NOT EXISTS,
 * so calling InitDB on an existing database leaves its tables and data as they are.
 */
using System;
using System.Data.SQLite;
using System.IO;
using static Util.Constants;

namespace DataLayer;

public class DBInitializer
{
    // this is not the way you'd do this in a public app, but we're not planning to distribute anything
    // that will access any other DB, hence this is easier
    public void InitDB()
    {
        // This folder and file name give the same path as Constants.MAIN_DB_FILE_FULL_PATH, which
        // every repository opens, so the tables land in the database they use.
        string appDataPath = Path.Combine(Environment.GetFolderPath(
            Environment.SpecialFolder.LocalApplicationData), APP_NAME);

        Directory.CreateDirectory(appDataPath);

        string dbFileFullPath = Path.Combine(appDataPath, "main.db");

        using (SQLiteConnection conn = new SQLiteConnection("Data Source=" + dbFileFullPath))
        {
            conn.Open();

            using (SQLiteCommand cmd = new SQLiteCommand(@"
CREATE TABLE IF NOT EXISTS Customer(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    NameAndAddress TEXT NOT NULL
);", conn))
            {
                cmd.ExecuteNonQuery();

                // One command object is reused; only its text changes between statements, and each
                // statement runs on its own.
                cmd.CommandText = @"
CREATE TABLE IF NOT EXISTS Company(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    [NameAndAddress] TEXT NOT NULL
);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"
CREATE TABLE IF NOT EXISTS Product(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    [Name] TEXT NOT NULL,
    Price TEXT NOT NULL  --decimal
);";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"
CREATE TABLE IF NOT EXISTS Invoice(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CustomerId INTEGER NOT NULL,  
    Total TEXT NOT NULL, --decimal
    InvoiceDate TEXT NOT NULL, --shortDateString
    FOREIGN KEY(CustomerId) REFERENCES Customer(Id)
)";
                cmd.ExecuteNonQuery();

                cmd.CommandText = @"
CREATE TABLE IF NOT EXISTS InvoiceLineItem(
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    InvoiceId INTEGER NOT NULL,
    ProductId INTEGER NOT NULL,
    ProductName TEXT NOT NULL, --product name at time of line item creation
    Rate TEXT NOT NULL, --decimal --price of product at time of line item creation
    Quantity TEXT NOT NULL, --decimal
    Amount TEXT NOT NULL, --decimal -- quantity * rate
    FOREIGN KEY(InvoiceId) REFERENCES Invoice(Id) --,    
    FOREIGN KEY(ProductId) REFERENCES Product(Id)
)";
                cmd.ExecuteNonQuery();
            }
        }
    }
}
