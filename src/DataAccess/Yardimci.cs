using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    public class Yardimci
    {
        /// <summary>
        /// Verilen veritabanı dosyasına açık bir bağlantı döner.
        /// </summary>
        public static OleDbConnection BaglantiAc(string Veritabani)
        {
            OleDbConnection Baglanti = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Veritabani);
            Baglanti.Open();
            return Baglanti;
        }
    }
}
