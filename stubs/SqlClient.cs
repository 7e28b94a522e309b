// Stand-in for SQL Server's client (System.Data.SqlClient): no SQL Server runs on this machine.
// Compiled into UrunServisi in place of the framework's types, it holds only what UrunYonetici
// calls and hands the same SQL text and parameters on to SQLite (Mono.Data.Sqlite), in a database
// file named after the connection string's database, in the working directory.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection : IDisposable
    {
        internal SqliteConnection baglanti;

        public SqlConnection(string baglantiCumlesi)
        {
            DbConnectionStringBuilder ayarlar = new DbConnectionStringBuilder();
            ayarlar.ConnectionString = baglantiCumlesi;
            baglanti = new SqliteConnection("Data Source=" + ayarlar["database"] + ".db");
        }

        public void Open()
        {
            baglanti.Open();
        }

        public void Dispose()
        {
            baglanti.Dispose();
        }
    }

    public class SqlCommand
    {
        SqliteCommand komut;

        public SqlCommand(string sql, SqlConnection baglanti)
        {
            komut = new SqliteCommand(sql, baglanti.baglanti);
        }

        public SqliteParameterCollection Parameters
        {
            get { return komut.Parameters; }
        }

        public int ExecuteNonQuery()
        {
            return komut.ExecuteNonQuery();
        }
    }
}
