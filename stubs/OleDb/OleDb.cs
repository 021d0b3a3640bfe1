// Stand-in for the Microsoft Jet OLE DB provider (System.Data.OleDb), which Mono does not implement.
// Only the types and members the program calls are here. Each .mdb file is an SQLite database, and
// the work is handed to Debian's Mono.Data.Sqlite; the Jet SQL the program writes is adjusted on the
// way: @name placeholders are bound by position, #MM/dd/yyyy# literals become dates, ID AUTOINCREMENT
// becomes an auto-numbered key, and values for Date columns are stored as sortable date text.
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbSchemaGuid
    {
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            var ayrac = new Common.DbConnectionStringBuilder { ConnectionString = connectionString };
            // Jet fails at Open when the file is missing; SQLite would make a new empty database.
            Sqlite = new SqliteConnection("Data Source=" + ayrac["Data Source"] + ";Version=3;FailIfMissing=True");
        }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }

        public void Dispose() { Sqlite.Dispose(); }

        // TABLE_NAME is column 2, as in the OleDb "Tables" collection.
        public DataTable GetSchema(string collectionName) { return Sqlite.GetSchema(collectionName); }

        // Restrictions are catalog, schema, table and column; one row per column, with COLUMN_NAME.
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            return Sqlite.GetSchema("Columns", Array.ConvertAll(restrictions, r => r as string));
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        // OleDb binds by position; the name is not used.
        public void AddWithValue(string parameterName, object value) { Values.Add(value); }
    }

    public sealed class OleDbCommand : IDisposable
    {
        static readonly Regex Tarih = new Regex(@"#(\d{1,2})/(\d{1,2})/(\d{4})#");
        static readonly Regex Otomatik = new Regex(@"(\w+)\s+AUTOINCREMENT", RegexOptions.IgnoreCase);
        static readonly Regex Tablo = new Regex(@"\b(?:INTO|UPDATE|FROM)\s+(\w+)", RegexOptions.IgnoreCase);
        static readonly Regex InsertSutunlari = new Regex(@"INSERT\s+INTO\s+\w+\s*\(([^)]*)\)", RegexOptions.IgnoreCase);
        static readonly Regex KarsilastirilanSutun = new Regex(@"(\w+)\s*(?:=|<|>|\bLike)\s*$", RegexOptions.IgnoreCase);
        const string TarihBicimi = "yyyy-MM-dd HH:mm:ss";

        readonly string commandText;
        readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            commandText = cmdText;
            this.connection = connection;
        }

        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery() { using (var cmd = Hazirla()) return cmd.ExecuteNonQuery(); }

        public object ExecuteScalar() { using (var cmd = Hazirla()) return cmd.ExecuteScalar(); }

        public OleDbDataReader ExecuteReader() { var cmd = Hazirla(); return new OleDbDataReader(cmd.ExecuteReader(), cmd); }

        public void Dispose() { }

        internal SqliteCommand Hazirla()
        {
            string sql = Tarih.Replace(commandText, m => "'" + m.Groups[3].Value + "-" + m.Groups[1].Value.PadLeft(2, '0')
                + "-" + m.Groups[2].Value.PadLeft(2, '0') + " 00:00:00'");
            sql = Otomatik.Replace(sql, "$1 INTEGER PRIMARY KEY AUTOINCREMENT");
            var cmd = connection.Sqlite.CreateCommand();
            var tarihSutunlari = TarihSutunlari(Tablo.Match(sql).Groups[1].Value);
            Match insert = InsertSutunlari.Match(sql);
            string[] sutunlar = insert.Success ? insert.Groups[1].Value.Split(',') : null;
            int sira = 0;
            cmd.CommandText = Regex.Replace(sql, @"@\w+", m =>
            {
                string sutun = sutunlar != null ? sutunlar[sira].Trim()
                    : KarsilastirilanSutun.Match(sql.Substring(0, m.Index)).Groups[1].Value;
                object deger = Parameters.Values[sira];
                if (deger is DateTime)
                    deger = ((DateTime)deger).ToString(TarihBicimi, CultureInfo.InvariantCulture);
                else if (deger is string && (string)deger != "" && tarihSutunlari.Contains(sutun))
                    deger = DateTime.Parse((string)deger, CultureInfo.CurrentCulture).ToString(TarihBicimi, CultureInfo.InvariantCulture);
                string ad = "@p" + sira++;
                cmd.Parameters.Add(new SqliteParameter(ad, deger));
                return ad;
            });
            return cmd;
        }

        // Names of the table's Date and datetime columns.
        HashSet<string> TarihSutunlari(string tablo)
        {
            var sonuc = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (tablo == "" || Parameters.Values.Count == 0)
                return sonuc;
            using (var cmd = connection.Sqlite.CreateCommand())
            {
                cmd.CommandText = "PRAGMA table_info(" + tablo + ")";
                using (var dr = cmd.ExecuteReader())
                    while (dr.Read())
                        if (dr["type"].ToString().IndexOf("DATE", StringComparison.OrdinalIgnoreCase) >= 0)
                            sonuc.Add(dr["name"].ToString());
            }
            return sonuc;
        }
    }

    public sealed class OleDbDataReader : IDisposable
    {
        readonly SqliteDataReader reader;
        readonly SqliteCommand command;

        // The command goes with the reader: SQLite cannot close a connection that still holds it.
        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command) { this.reader = reader; this.command = command; }

        public bool Read() { return reader.Read(); }

        // Date columns come back as DateTime, integer and money as numbers, bit as bool, NULL as DBNull.
        public object this[string name] { get { return reader[name]; } }

        public void Close() { reader.Close(); command.Dispose(); }

        public void Dispose() { reader.Dispose(); command.Dispose(); }
    }

    public sealed class OleDbDataAdapter
    {
        readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand) { this.selectCommand = selectCommand; }

        public int Fill(DataSet dataSet) { using (var cmd = selectCommand.Hazirla()) return new SqliteDataAdapter(cmd).Fill(dataSet); }
    }
}
