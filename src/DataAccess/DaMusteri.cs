/*
 * Keeps customer rows of the Musteri table in the Settings.VeritabaniMusteri database in step with
 * DaMusteri objects. The properties mirror the table columns: Ekle inserts them, Guncelle
 * overwrites them by ID, Sil deletes by ID, and HepsiniGetir returns filtered, optionally ordered
 * rows as new objects. Every method opens its own connection and closes it in finally. All of them
 * take their data from their arguments rather than from the instance they are called on.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    public class DaMusteri
    {
        /// <summary>
        /// Key used by Guncelle, Sil and the ID filter; Ekle does not send it.
        /// </summary>
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string Referans { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string Adres { get; set; }
        public string Aciklama { get; set; }
        public string EkAciklama { get; set; }

        /// <summary>
        /// Gelen verilere göre yeni bir musteri kaydı açar.
        /// </summary>
        /// <param name="Veri"></param>
        public void Ekle(DaMusteri Veri)
        {
            // Bağlantı açılır.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);

            try
            {
                // Gönderilen veriler komut olarak işlenir.
                OleDbCommand Cmd = new OleDbCommand(@"
INSERT INTO Musteri
(Kod,Adi,Referans,Telefon,Fax,Adres,Aciklama,EkAciklama)
VALUES
(@Kod,@Adi,@Referans,@Telefon,@Fax,@Adres,@Aciklama,@EkAciklama)", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@Kod", Veri.Kod);
                // OleDb ignores parameter names and binds by position, so these calls follow the
                // column order of the VALUES list.
                Cmd.Parameters.AddWithValue("@Adi", Veri.Adi);
                Cmd.Parameters.AddWithValue("@Referans", Veri.Referans);
                Cmd.Parameters.AddWithValue("@Telefon", Veri.Telefon);
                Cmd.Parameters.AddWithValue("@Fax", Veri.Fax);
                Cmd.Parameters.AddWithValue("@Adres", Veri.Adres);
                Cmd.Parameters.AddWithValue("@Aciklama", Veri.Aciklama);
                Cmd.Parameters.AddWithValue("@EkAciklama", Veri.EkAciklama);

                // SQL çalıştırılır.
                Cmd.ExecuteNonQuery();
                Cmd.Dispose();
                Baglanti.Close();
            }
            catch (Exception)
            {
                // Rethrows unchanged; the finally block closes the connection on both the success
                // and the failure path.
                throw;
            }
            finally
            {
                Baglanti.Close();
            }
        }

        /// <summary>
        /// Tüm musterileri liste içerisine aktarır.
        /// </summary>
        /// <returns>
        /// Musteri listesi.
        /// </returns>
        public List<DaMusteri> HepsiniGetir(
            int? ID, string Kod, string Adi, 
            string Referans, string Siralama)
        {
            // Bağlantı açılır.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            // Sql sorgusu burada şekillenir.
            string Sql = "Select * From Musteri WHERE 1=1";

            // Nullable veriler şekillenir.
            if (ID != null) { Sql += " AND ID=" + ID; }
            // Each optional filter is appended only when its argument is not null or empty. ID
            // alone is inlined as an integer literal; the others use placeholders.
            if (!String.IsNullOrEmpty(Adi)) { Sql += " AND Adi Like @Adi"; }
            if (!String.IsNullOrEmpty(Kod)) { Sql += " AND Kod Like @Kod"; }  
            // Any placeholders that are present appear in the order @Adi, @Kod, @Referans, and the
            // parameters below are added in that same order so that positional binding lines up.
            if (!String.IsNullOrEmpty(Referans)) { Sql += " AND Referans Like @Referans"; }

            if (!Regex.IsMatch(Siralama ?? "", @"^[\w\s,\.\[\]]*$")) { throw new ArgumentException("Siralama"); }
            // Only word characters, whitespace, commas, dots and square brackets pass the check
            // above, so "Adi, Kod" is accepted but anything with parentheses throws
            // ArgumentException; null or empty means no ORDER BY.
            if (!String.IsNullOrEmpty(Siralama)) { Sql += " Order by " + Siralama; }

            // Liste oluşturulur.
            List<DaMusteri> Liste = new List<DaMusteri>();

            try {
                // Komut nesnesi oluşturulur.
                OleDbCommand Cmd = new OleDbCommand(Sql, Baglanti);

                // Parametreler eklenir.
                if (!String.IsNullOrEmpty(Adi)) { Cmd.Parameters.AddWithValue("@Adi", Adi + "%"); }
                // Adi is a prefix match because its pattern ends in %, so "Ka" finds names that
                // start with Ka. Kod and Referans are wrapped in % on both sides, so they match
                // anywhere in the value.
                if (!String.IsNullOrEmpty(Kod)) { Cmd.Parameters.AddWithValue("@Kod", "%" + Kod + "%"); }
                if (!String.IsNullOrEmpty(Referans)) { Cmd.Parameters.AddWithValue("@Referans", "%" + Referans + "%"); }

                OleDbDataReader Dr;
                using (Dr = Cmd.ExecuteReader()) {
                    while (Dr.Read())
                    {
                        // Every column is read, so each returned object is complete and can be
                        // passed straight to Guncelle.
                        DaMusteri TekVeri = new DaMusteri();
                        TekVeri.ID = Convert.ToInt32(Settings.ToEmpty(Dr["ID"]));
                        TekVeri.Kod = Convert.ToString(Settings.ToEmpty(Dr["Kod"]));
                        TekVeri.Adi = Convert.ToString(Settings.ToEmpty(Dr["Adi"]));
                        TekVeri.Referans = Convert.ToString(Settings.ToEmpty(Dr["Referans"]));
                        TekVeri.Telefon = Convert.ToString(Settings.ToEmpty(Dr["Telefon"]));
                        TekVeri.Fax = Convert.ToString(Settings.ToEmpty(Dr["Fax"]));
                        TekVeri.Adres = Convert.ToString(Settings.ToEmpty(Dr["Adres"]));
                        TekVeri.Aciklama = Convert.ToString(Settings.ToEmpty(Dr["Aciklama"]));
                        TekVeri.EkAciklama = Convert.ToString(Settings.ToEmpty(Dr["EkAciklama"]));
                        Liste.Add(TekVeri);
                    }
                }

                Dr.Close();

                Baglanti.Close();

                // An empty list means nothing matched; with every filter empty, all customers are
                // returned.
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
        /// Parametre olarak verilen nesne ile Musteri kaydını günceller.
        /// </summary>
        /// <param name="Veri">
        /// Musteri nesnesi.
        /// </param>
        public void Guncelle(DaMusteri Veri)
        {
            // Overwrites all eight text columns of the row whose ID equals Veri.ID. If no row
            // matches, nothing changes and no error is raised.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);

            try
            {
                // Musteri Guncellenir.
                OleDbCommand Cmd = new OleDbCommand(@"
UPDATE 
    Musteri
SET   
    Kod=@Kod,
    Adi=@Adi,
    Referans=@Referans,
    Telefon=@Telefon,
    Fax=@Fax,
    Adres=@Adres,
    Aciklama=@Aciklama,
    EkAciklama=@EkAciklama
WHERE 
    ID=@ID", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@Kod", Veri.Kod);
                Cmd.Parameters.AddWithValue("@Adi", Veri.Adi);
                Cmd.Parameters.AddWithValue("@Referans", Veri.Referans);
                Cmd.Parameters.AddWithValue("@Telefon", Veri.Telefon);
                Cmd.Parameters.AddWithValue("@Fax", Veri.Fax);
                Cmd.Parameters.AddWithValue("@Adres", Veri.Adres);
                Cmd.Parameters.AddWithValue("@Aciklama", Veri.Aciklama);
                Cmd.Parameters.AddWithValue("@EkAciklama", Veri.EkAciklama);
                // @ID goes last because its placeholder is the last one, in the WHERE clause.
                Cmd.Parameters.AddWithValue("@ID", Veri.ID);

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
        /// Verilen ID'e göre musteriyi siler.
        /// </summary>
        /// <param name="ID">
        /// Silinecek musteri ID.
        /// </param>
        public void Sil(int? ID)
        {
            // Only the Musteri table is changed here; the row whose ID matches is deleted.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);

            try
            {
                // Musteri silinir.
                OleDbCommand Cmd = new OleDbCommand(@"
DELETE FROM
    Musteri
WHERE  
    ID=@ID", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@ID", ID);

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
