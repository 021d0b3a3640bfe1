/*
 * Maps rows of the FirmaHesap table in the Settings.VeritabaniFirma database to DaFirmaHesap
 * objects and back. Each method opens its own connection through Yardimci.BaglantiAc, runs one
 * command and closes the connection in its finally block, so the methods share no open state and
 * can be called in any order. Writes take their values from the DaFirmaHesap passed in, not from
 * the instance the method is called on, and HepsiniGetir builds a new object for each row it
 * reads. Guncelle and Sil find rows by ID, while SilFirmaID and the FirmaID filter work on every
 * row that shares a FirmaID.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    public class DaFirmaHesap
    {
        /// <summary>
        /// Key that Guncelle, Sil and the ID filter match on; Ekle does not send it, so setting it
        /// before an insert has no effect.
        /// </summary>
        public int ID { get; set; }
        public DateTime Tarih { get; set; }
        public string Aciklama { get; set; }
        public int Adet { get; set; }
        public double BirimFiyat { get; set; }
        public double Borc { get; set; }
        public double Odeme { get; set; }
        /// <summary>
        /// SilFirmaID deletes every row with this value in one statement, and HepsiniGetir can
        /// filter on it.
        /// </summary>
        public int FirmaID { get; set; }
        public int Kdv { get; set; }
        public double Iskonto { get; set; }

        /// <summary>
        /// Firma Hesap tablosuna yeni kayıt ekler.
        /// </summary>
        /// <param name="Veri">
        ///  Eklenecek firmahesap kaydı.
        /// </param>
        public void Ekle(DaFirmaHesap Veri)
        {
            // The connection is opened before the try block so that finally can close it; if
            // BaglantiAc itself throws, there is no connection to close.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniFirma);

            try
            {
                // Firma hesap kaydı eklenir.
                OleDbCommand Cmd = new OleDbCommand(@"
INSERT INTO FirmaHesap
(Tarih,Aciklama,Adet,BirimFiyat,Borc,Odeme,FirmaID,Kdv,Iskonto)
VALUES
(@Tarih,@Aciklama,@Adet,@BirimFiyat,@Borc,@Odeme,@FirmaID,@Kdv,@Iskonto)", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@Tarih", Veri.Tarih);
                // OleDb ignores parameter names and binds by position, so these AddWithValue calls
                // must stay in the same order as the placeholders in the VALUES list.
                Cmd.Parameters.AddWithValue("@Aciklama", Veri.Aciklama);
                Cmd.Parameters.AddWithValue("@Adet", Veri.Adet);
                Cmd.Parameters.AddWithValue("@BirimFiyat", Veri.BirimFiyat);
                Cmd.Parameters.AddWithValue("@Borc", Veri.Borc);
                Cmd.Parameters.AddWithValue("@Odeme", Veri.Odeme);
                Cmd.Parameters.AddWithValue("@FirmaID", Veri.FirmaID);
                Cmd.Parameters.AddWithValue("@Kdv", Veri.Kdv);
                Cmd.Parameters.AddWithValue("@Iskonto", Veri.Iskonto);

                // SQL çalıştırılır.
                Cmd.ExecuteNonQuery();
                // The connection is closed here and again in finally; closing an OleDbConnection
                // that is already closed does nothing, so the second call is harmless.
                Cmd.Dispose();
                Baglanti.Close();
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, and the finally block still closes
                // the connection before the exception reaches the caller.
                throw;
            }
            finally
            {
                Baglanti.Close();
            }
        }

        /// <summary>
        /// Firma Hesap tablosundan kriterlere göre kayıt listesi getirir.
        /// </summary>
        /// <param name="ID">
        /// Sadece belirlilendigi taktirde ID sorguya dahil edilir.
        /// </param>
        /// <param name="FirmaID">
        /// Sadece belirlilendigi taktirde FirmaID sorguya dahil edilir.
        /// </param>
        /// <param name="Siralama">
        /// Sıralama ifadesi.
        /// </param>
        /// <returns>
        /// Kriterlere uyan sonuçları içeren DaFirmaHesap kayıtları.
        /// </returns>
        public List<DaFirmaHesap> HepsiniGetir(int? ID, int? FirmaID, string Siralama)
        {
            // Bağlanti açılır.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniFirma);
            // Sql sorgusu burada şekillenir.
            string Sql = "Select * From FirmaHesap WHERE 1=1";

            // Nullable veriler şekillenir.
            if (ID != null) { Sql += " AND ID=" + ID; }
            // Both filters are integers, so they are appended as literals. The WHERE 1=1 base lets
            // each filter start with AND, and with neither filter set it matches every row.
            if (FirmaID != null) { Sql += " AND FirmaID=" + FirmaID; }

            // Sıralama formatlanır.
            if (!Regex.IsMatch(Siralama ?? "", @"^[\w\s,\.\[\]]*$")) { throw new ArgumentException("Siralama"); }
            // The regex above accepts only word characters, whitespace, commas, dots and square
            // brackets, and a null or empty value passes. For example, "Tarih DESC, ID" becomes
            // ORDER BY Tarih DESC, ID, while "Tarih(1)" throws ArgumentException before any
            // command runs.
            if (!String.IsNullOrEmpty(Siralama)) { Sql += " Order by " + Siralama; }

            // Liste oluşturulur.
            List<DaFirmaHesap> Liste = new List<DaFirmaHesap>();

            try
            {
                // Komut nesnesi oluşturulur.
                OleDbCommand Cmd = new OleDbCommand(Sql, Baglanti);

                OleDbDataReader Dr;
                using (Dr = Cmd.ExecuteReader())
                {
                    while (Dr.Read())
                    {
                        // Firma formatlanmış rowe işlenir.
                        DaFirmaHesap TekVeri = new DaFirmaHesap();
                        // Each column goes through Settings.ToEmpty before it is converted; a
                        // value that Convert cannot turn into the property's type throws and ends
                        // the whole read.
                        TekVeri.ID = Convert.ToInt32(Settings.ToEmpty(Dr["ID"]));
                        TekVeri.Tarih = Convert.ToDateTime(Settings.ToEmpty(Dr["Tarih"]));
                        TekVeri.Aciklama = Convert.ToString(Settings.ToEmpty(Dr["Aciklama"]));
                        TekVeri.Adet = Convert.ToInt32(Settings.ToEmpty(Dr["Adet"]));
                        TekVeri.BirimFiyat = Convert.ToDouble(Settings.ToEmpty(Dr["BirimFiyat"]));
                        TekVeri.Borc = Convert.ToDouble(Settings.ToEmpty(Dr["Borc"]));
                        TekVeri.Odeme = Convert.ToDouble(Settings.ToEmpty(Dr["Odeme"]));
                        TekVeri.FirmaID = Convert.ToInt32(Settings.ToEmpty(Dr["FirmaID"]));
                        TekVeri.Kdv = Convert.ToInt32(Settings.ToEmpty(Dr["Kdv"]));
                        TekVeri.Iskonto = Convert.ToDouble(Settings.ToEmpty(Dr["Iskonto"]));

                        // Liste içerisine eklenir.
                        Liste.Add(TekVeri);
                    }
                }

                Dr.Close();

                Baglanti.Close();

                // Without Siralama the rows come back in whatever order the database returns them.
                // No matching rows gives an empty list, never null.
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
        /// Parametre olarak verilen nesne ile firma hesap kaydını günceller.
        /// </summary>
        /// <param name="Veri">
        /// Firma hesap nesnesi.
        /// </param>
        public void Guncelle(DaFirmaHesap Veri)
        {
            // Overwrites all nine data columns of the row whose ID equals Veri.ID. If no row
            // matches, ExecuteNonQuery changes nothing and no error is raised.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniFirma);

            try
            {
                // Firma hesap kaydı güncellenir.
                OleDbCommand Cmd = new OleDbCommand(@"
UPDATE 
    FirmaHesap
SET   
    Tarih=@Tarih,
    Aciklama=@Aciklama,
    Adet=@Adet,
    BirimFiyat=@BirimFiyat,
    Borc=@Borc,
    Odeme=@Odeme,
    FirmaID=@FirmaID,
    Kdv=@Kdv,
    Iskonto=@Iskonto
WHERE 
    ID=@ID", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@Tarih", Veri.Tarih);
                Cmd.Parameters.AddWithValue("@Aciklama", Veri.Aciklama);
                Cmd.Parameters.AddWithValue("@Adet", Veri.Adet);
                Cmd.Parameters.AddWithValue("@BirimFiyat", Veri.BirimFiyat);
                Cmd.Parameters.AddWithValue("@Borc", Veri.Borc);
                Cmd.Parameters.AddWithValue("@Odeme", Veri.Odeme);
                Cmd.Parameters.AddWithValue("@FirmaID", Veri.FirmaID);
                Cmd.Parameters.AddWithValue("@Kdv", Veri.Kdv);
                Cmd.Parameters.AddWithValue("@Iskonto", Veri.Iskonto);
                // @ID is added last because its placeholder is the last one in the statement, in
                // the WHERE clause, and OleDb binds by position.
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
        /// Verilen firma ID'sine göre firma hesap kayıtlarını siler.
        /// </summary>
        /// <param name="FirmaID">
        /// Kayıtları silinecek firma ID.
        /// </param>
        public void SilFirmaID(int? FirmaID)
        {
            // Removes all account rows for the given FirmaID at once, unlike Sil, which works on a
            // single ID.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniFirma);

            try
            {
                // Firma hesap kaydı silinir
                OleDbCommand Cmd = new OleDbCommand(@"
DELETE FROM
    FirmaHesap
WHERE  
    FirmaID=@FirmaID", Baglanti);

                // Parametreler eklenir.
                Cmd.Parameters.AddWithValue("@FirmaID", FirmaID);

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
        /// Verilen ID'e göre firma hesap kaydını siler.
        /// </summary>
        /// <param name="ID">
        /// Silinecek ID.
        /// </param>
        public void Sil(int? ID)
        {
            // Deletes by the row key only; other rows with the same FirmaID stay in place.
            OleDbConnection Baglanti = Yardimci.BaglantiAc(Settings.VeritabaniFirma);

            try
            {
                // Firma hesap kaydı silinir
                OleDbCommand Cmd = new OleDbCommand(@"
DELETE FROM
    FirmaHesap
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
