using System;
using System.IO;
using Microsoft.Data.Sqlite;
using Zalrebex.Xero.OAuth2.Services;

/// <summary>
/// A new SQLite file made from the schema that ships with the library, reached as the caller
/// reaches its database: through an OLE DB connection string.
/// </summary>
internal static class TokenDatabase
{
    public static string Create()
    {
        string path = Path.Combine(Path.GetTempPath(), "xero-token-" + Guid.NewGuid().ToString("N") + ".db");
        using (SqliteConnection connection = new SqliteConnection("Data Source=" + path))
        {
            connection.Open();
            SqliteCommand command = connection.CreateCommand();
            command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "DataStore", "STARXeroToken.sql"));
            command.ExecuteNonQuery();
        }
        return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path;
    }

    public static XeroService Start(string connection)
    {
        XeroService service = new XeroService();
        service.InitialiseTokenStore(connection);
        service.StartService();
        return service;
    }
}
