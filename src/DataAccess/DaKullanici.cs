/*
 * Reads and writes user rows of the Kullanici table in the Settings.VeritabaniSistem database.
 * Ekle, Guncelle and Sil each run one parameterised command on their own connection, which is
 * closed in finally. HepsiniGetir filters by any mix of ID, KullaniciAdi and Sifre and returns the
 * matching rows as new objects. Guncelle ends by calling HepsiniGetir to reload the shared static
 * Public.AktifKullanici, so it needs that static to hold a user whose row still exists.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    public class DaKullanici
    {
        /// <summary>
        /// Key used by Guncelle, Sil and the ID filter; Ekle does not write it.
        /// </summary>
        public int ID { get; set; }
        public string KullaniciAdi { get; set; }
        public string Sifre { get; set; } 
        public string Yetki { get; set; }
        /// <summary>
        /// Held as a string and sent to the table as a string, not as a DateTime.
        /// </summary>
        public string SonGirisTarihi { get; set; }

        /// <summary>
        /// Gelen verilere göre kullanici kaydı açar.
        /// </summary>
        /// <param name="Veri"></param>
        public void Ekle(DaKullanici Veri)
        {
            // Bağlantı açılır.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniSistem);

            try
            {
                // Gönderilen veriler komut olarak işlenir.
                OleDbCommand Cmd = new OleDbCommand(@"
INSERT INTO Kullanici
(KullaniciAdi,Sifre,Yetki,SonGirisTarihi)
VALUES
(@KullaniciAdi,@Sifre,@Yetki,@SonGirisTarihi)", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@KullaniciAdi", Veri.KullaniciAdi);
                // These calls must keep the order of the VALUES list, because OleDb binds
                // parameters by position.
                Cmd.Parameters.AddWithValue("@Sifre", Veri.Sifre);
                Cmd.Parameters.AddWithValue("@Yetki", Veri.Yetki);
                Cmd.Parameters.AddWithValue("@SonGirisTarihi", Veri.SonGirisTarihi);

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
        /// Tüm kullanicileri liste içerisine aktarır.
        /// </summary>
        /// <returns>
        /// Kullanici listesi.
        /// </returns>
        public List<DaKullanici> HepsiniGetir(int? ID = null, string KullaniciAdi = null, string Sifre = null)
        {
            // Bağlantı açılır.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            // Sql sorgusu burada şekillenir.
            string Sql = "Select * From Kullanici WHERE 1=1";

            // Nullable veriler şekillenir.
            if (ID != null)
            {
                // Only ID is inlined as a literal. The two string filters become placeholders, and
                // each is appended only when its argument is not null or empty.
                Sql += " AND ID=" + ID;
            }
            // Nullable veriler şekillenir.
            if (!String.IsNullOrEmpty(KullaniciAdi))
            {
                Sql += " AND KullaniciAdi=@KullaniciAdi";
            }
            // Nullable veriler şekillenir.
            if (!String.IsNullOrEmpty(Sifre))
            {
                // When both names are given, the SQL holds @KullaniciAdi before @Sifre, so the
                // parameters below are added in that same order. Passing only Sifre leaves one
                // placeholder and one parameter.
                Sql += " AND Sifre=@Sifre";
            }

            // Liste oluşturulur.
            List<DaKullanici> Liste = new List<DaKullanici>();

            try
            {
                // Komut nesnesi oluşturulur.
                OleDbCommand Cmd = new OleDbCommand(Sql, Baglanti);

                // Parametreler eklenir.
                if (!String.IsNullOrEmpty(KullaniciAdi)) { Cmd.Parameters.AddWithValue("@KullaniciAdi", KullaniciAdi); }
                if (!String.IsNullOrEmpty(Sifre)) { Cmd.Parameters.AddWithValue("@Sifre", Sifre); }

                OleDbDataReader Dr;
                using (Dr = Cmd.ExecuteReader())
                {
                    while (Dr.Read())
                    {
                        // The query selects every column, so each row becomes a DaKullanici with
                        // all five properties filled.
                        DaKullanici TekVeri = new DaKullanici();
                        TekVeri.ID = Convert.ToInt32(Settings.ToEmpty(Dr["ID"]));
                        TekVeri.KullaniciAdi = Convert.ToString(Settings.ToEmpty(Dr["KullaniciAdi"]));
                        TekVeri.Sifre = Convert.ToString(Settings.ToEmpty(Dr["Sifre"]));
                        TekVeri.Yetki = Convert.ToString(Settings.ToEmpty(Dr["Yetki"]));
                        TekVeri.SonGirisTarihi = Convert.ToString(Settings.ToEmpty(Dr["SonGirisTarihi"]));
                        Liste.Add(TekVeri);
                    }
                }

                Dr.Close();

                Baglanti.Close();

                // An empty list means no user matched all the given filters; with no filters,
                // every user is returned.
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
        /// Parametre olarak verilen nesne ile kullanici kaydını günceller.
        /// </summary>
        /// <param name="Veri">
        /// Kullanici nesnesi.
        /// </param>
        public void Guncelle(DaKullanici Veri)
        {
            // Rewrites all four data columns of the row whose ID equals Veri.ID, using the values
            // in Veri exactly as given.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniSistem);

            try
            {
                // Kullanici Guncellenir.
                OleDbCommand Cmd = new OleDbCommand(@"
UPDATE 
    Kullanici
SET   
    KullaniciAdi=@KullaniciAdi,
    Sifre=@Sifre,
    Yetki=@Yetki,
    SonGirisTarihi=@SonGirisTarihi
WHERE 
    ID=@ID", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@KullaniciAdi", Veri.KullaniciAdi);
                Cmd.Parameters.AddWithValue("@Sifre", Veri.Sifre);
                Cmd.Parameters.AddWithValue("@Yetki", Veri.Yetki);
                Cmd.Parameters.AddWithValue("@SonGirisTarihi", Veri.SonGirisTarihi);
                // @ID is added last to match its place in the WHERE clause.
                Cmd.Parameters.AddWithValue("@ID", Veri.ID);

                // SQL çalıştırılır.
                Cmd.ExecuteNonQuery();
                Cmd.Dispose();
                // After the update is saved and this connection is closed, the next step reloads
                // Public.AktifKullanici by that user's own ID through HepsiniGetir, which opens a
                // second connection. This happens whichever user was edited. Indexing [0] throws
                // ArgumentOutOfRangeException if that ID no longer has a row, and the catch passes
                // the exception on to the caller.
                Baglanti.Close();

                // Aktif kullanici yeniden cekilir.
                Public.AktifKullanici = new DaKullanici().HepsiniGetir(Public.AktifKullanici.ID,null,null)[0];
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
        /// Verilen ID'e göre kullaniciyi siler.
        /// </summary>
        /// <param name="ID">
        /// Silinecek kullanici ID.
        /// </param>
        public void Sil(int? ID)
        {
            // Unlike Guncelle, this does not refresh Public.AktifKullanici, even when the deleted
            // row belongs to that user.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniSistem);

            try
            {
                // Kullanici silinir.
                OleDbCommand Cmd = new OleDbCommand(@"
DELETE FROM
    Kullanici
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
