/*
 * Builds the database file path once, under a per-application folder in local application data,
 * and creates that folder first so the file can be made there.
 */
using System;
using System.IO;

namespace DataLayer;

public static class Constants
{
    private const string MAIN_DB_FILE_NAME = "main.db";
    public static readonly string MAIN_DB_FILE_FULL_PATH;

    static Constants()
    {
        var appDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Util.Constants.APP_NAME);
        Directory.CreateDirectory(appDataPath);
        MAIN_DB_FILE_FULL_PATH = Path.Combine(appDataPath, MAIN_DB_FILE_NAME);
    }
}
