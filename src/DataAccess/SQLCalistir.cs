using System.Data;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    /// <summary>
    /// Verilen SQL cümlesini sistem veritabanında (Settings.VeritabaniSistem) çalıştırır.
    /// </summary>
    public class SQLCalistir
    {
        public int ExecuteNonQueryCalistir(string SQL)
        {
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            try
            {
                OleDbCommand Cmd = new OleDbCommand(SQL, Baglanti);
                int Sonuc = Cmd.ExecuteNonQuery();
                Cmd.Dispose();
                return Sonuc;
            }
            finally
            {
                Baglanti.Close();
            }
        }

        public DataSet ExecuteDataSetCalistir(string SQL)
        {
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            try
            {
                DataSet Sonuc = new DataSet();
                new OleDbDataAdapter(new OleDbCommand(SQL, Baglanti)).Fill(Sonuc);
                return Sonuc;
            }
            finally
            {
                Baglanti.Close();
            }
        }
    }
}
