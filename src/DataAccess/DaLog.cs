/*
 * Stores and queries entries in the Log table of the Settings.VeritabaniLog database. Ekle writes
 * one entry. HepsiniGetir filters by text, exact user name and a whole-day date range, with
 * optional ordering. HepsiniGetirSadeceKullanici lists the distinct user values, and Sil empties
 * the table. Each method opens and closes its own connection, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    public class DaLog
    {
        /// <summary>
        /// Neither read method fills this, so entries they return keep ID 0.
        /// </summary>
        public int ID { get; set; }
        public string Log { get; set; }
        public string Kullanici { get; set; }
        public string Tip { get; set; }
        public DateTime Tarih { get; set; }

        /// <summary>
        /// Gelen verilere göre yeni bir log kaydı açar.
        /// </summary>
        /// <param name="Veri"></param>
        public void Ekle(DaLog Veri)
        {
            // Bağlantı açılır.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniLog);

            try
            {
                // Gönderilen veriler komut olarak işlenir.
                OleDbCommand Cmd = new OleDbCommand(@"
INSERT INTO Log
(Log,Kullanici,Tip,Tarih)
VALUES
(@Log,@Kullanici,@Tip,@Tarih)", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@Log", Veri.Log);
                Cmd.Parameters.AddWithValue("@Kullanici", Veri.Kullanici);
                Cmd.Parameters.AddWithValue("@Tip", Veri.Tip);
                // Tarih is sent as its ToString() text rather than as a DateTime, so the text
                // handed to the database follows the current culture's date format.
                Cmd.Parameters.AddWithValue("@Tarih", Veri.Tarih.ToString());

                // SQL çalıştırılır.
                Cmd.ExecuteNonQuery();
                Cmd.Dispose();
                Baglanti.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Baglanti.Close();
            }
        }

        /// <summary>
        /// Tüm log kayıtlarını liste içerisine aktarır.
        /// </summary>
        /// <returns>
        /// Log kayıtlarının listesi.
        /// </returns>
        public List<DaLog> HepsiniGetir(string Kelime, string Kullanici, DateTime? Tarih1, DateTime? Tarih2, string Siralama)
        {
            // Bağlantı açılır.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniLog);
            // Sql sorgusu burada şekillenir.
            string Sql = "Select * From Log WHERE 1=1";

            // Nullable veriler şekillenir.
            if (!String.IsNullOrEmpty(Kelime)) { Sql += " AND Log Like @Kelime"; }
            // Kelime matches anywhere in Log, because its parameter below is wrapped in % on both
            // sides; Kullanici must match exactly.
            if (!String.IsNullOrEmpty(Kullanici)){ Sql += " AND Kullanici =@Kullanici"; }
            // The date filter applies only when both ends are given; if either one is null, no
            // date condition is added at all.
            if (Tarih1 != null && Tarih2 != null)
            {
                // MM/dd/yyyy gives the month-first order used in Access # date literals. In a
                // custom format, "/" stands for the culture's date separator, so a culture that
                // uses "." produces MM.dd.yyyy, which the Replace below turns back into slashes.
                string Tarih1s = Tarih1.Value.ToString("MM/dd/yyyy");
                // The end day is taken whole: rows before the midnight that follows it.
                string Tarih2s = Tarih2.Value.AddDays(1).ToString("MM/dd/yyyy");

                // The dates are inlined as literals, not parameters, so they do not shift the
                // positional binding of @Kelime and @Kullanici. Substring(0, 10) keeps exactly the
                // ten characters of MM/dd/yyyy. When both ends fall on the same day D, the filter
                // is Tarih >= #D# AND Tarih < #D+1#, which covers that one whole day.
                Sql += " AND Tarih >= #" + Tarih1s.Substring(0, 10).Replace('.', '/') + "# AND Tarih < #" + Tarih2s.Substring(0, 10).Replace('.', '/') + "#";
            }

            // Sıralama formatlanır.
            if (!Regex.IsMatch(Siralama ?? "", @"^[\w\s,\.\[\]]*$")) { throw new ArgumentException("Siralama"); }
            // Uses the same character check as the other list methods: null or empty adds no ORDER
            // BY, and any character other than a word character, whitespace, comma, dot or square
            // bracket throws ArgumentException.
            if (!String.IsNullOrEmpty(Siralama)) { Sql += " ORDER BY " + Siralama; }

            // Liste oluşturulur.
            List<DaLog> Liste = new List<DaLog>();

            try
            {
                // Komut nesnesi oluşturulur.
                OleDbCommand Cmd = new OleDbCommand(Sql, Baglanti);

                // Parametreler eklenir.
                if (!String.IsNullOrEmpty(Kelime)) { Cmd.Parameters.AddWithValue("@Kelime", "%" + Kelime + "%"); }
                // Added in the same order their placeholders were appended, since OleDb binds by
                // position.
                if (!String.IsNullOrEmpty(Kullanici)) { Cmd.Parameters.AddWithValue("@Kullanici", Kullanici); }

                OleDbDataReader Dr;
                using (Dr = Cmd.ExecuteReader())
                {
                    while (Dr.Read())
                    {
                        DaLog TekVeri = new DaLog();
                        TekVeri.Log = Convert.ToString(Settings.ToEmpty(Dr["Log"]));
                        TekVeri.Kullanici = Convert.ToString(Settings.ToEmpty(Dr["Kullanici"]));
                        TekVeri.Tip = Convert.ToString(Settings.ToEmpty(Dr["Tip"]));
                        TekVeri.Tarih = Convert.ToDateTime(Settings.ToEmpty(Dr["Tarih"]));
                        Liste.Add(TekVeri);
                    }
                }

                Dr.Close();

                Baglanti.Close();

                return Liste;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Baglanti.Close();
            }
        }

        /// <summary>
        /// Log kayıtlarındaki kullanicilari liste içerisine aktarır.
        /// </summary>
        /// <returns>
        /// Sadece kullanici bilgisi dolu log kayıtlarının listesi.
        /// </returns>
        public List<DaLog> HepsiniGetirSadeceKullanici()
        {
            // Bağlantı açılır.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniLog);
            // Sql sorgusu burada şekillenir.
            string Sql = "SELECT Kullanici FROM Log group by Kullanici";

            // Liste oluşturulur.
            List<DaLog> Liste = new List<DaLog>();

            // GROUP BY returns one row for each distinct Kullanici value, so each list entry
            // carries only Kullanici; Log, Tip and Tarih keep their default values.
            try
            {
                // Komut nesnesi oluşturulur.
                OleDbCommand Cmd = new OleDbCommand(Sql, Baglanti);

                OleDbDataReader Dr;
                using (Dr = Cmd.ExecuteReader())
                {
                    while (Dr.Read())
                    {
                        DaLog TekVeri = new DaLog();
                        TekVeri.Kullanici = Convert.ToString(Settings.ToEmpty(Dr["Kullanici"]));
                        Liste.Add(TekVeri);
                    }
                }

                Dr.Close();

                Baglanti.Close();

                return Liste;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Baglanti.Close();
            }
        }

        /// <summary>
        /// Log kayıtlarını siler.
        /// </summary>
        public void Sil()
        {
            // The DELETE has no WHERE clause, so every log row is removed.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniLog);

            try
            {
                // Log Kayıtları silinir.
                OleDbCommand Cmd = new OleDbCommand(@"
DELETE FROM
    Log
", Baglanti);

                // SQL çalıştırılır.
                Cmd.ExecuteNonQuery();
                Cmd.Dispose();
                Baglanti.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Baglanti.Close();
            }
        }
    }
}
