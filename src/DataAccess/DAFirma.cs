/*
 * Inserts, lists, updates and deletes firm records in the Firma table. Unlike the Ayar and Eksik
 * classes, it connects to the database named by Settings.VeritabaniFirma. Each method opens its
 * own connection through Yardimci.BaglantiAc and runs one parameterised SQL statement. It closes
 * the connection in a finally block and rethrows failures unchanged. HepsiniGetir adds conditions
 * only for the filters that are given. It copies each returned row into a new DaFirma, with all
 * eight columns filled.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    public class DaFirma
    {
        public int ID { get; set; }
        public string Kod { get; set; }
        public string Adi { get; set; }
        public string Yetkili { get; set; }
        public string Telefon { get; set; }
        public string Fax { get; set; }
        public string Adres { get; set; }
        public string Aciklama { get; set; }

        /// <summary>
        /// ID is left to the database. The seven parameters follow the column order of the INSERT,
        /// because OleDb binds them by position, not by name.
        /// </summary>
        public void Ekle(DaFirma Veri)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniFirma);
            try
            {
                string SQL = @"
INSERT INTO Firma
(Kod,Adi,Yetkili,Telefon,Fax,Adres,Aciklama)
VALUES
(@Kod,@Adi,@Yetkili,@Telefon,@Fax,@Adres,@Aciklama)";

                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                MyCommand.Parameters.AddWithValue("@Kod", Veri.Kod);
                MyCommand.Parameters.AddWithValue("@Adi", Veri.Adi);
                MyCommand.Parameters.AddWithValue("@Yetkili", Veri.Yetkili);
                MyCommand.Parameters.AddWithValue("@Telefon", Veri.Telefon);
                MyCommand.Parameters.AddWithValue("@Fax", Veri.Fax);
                MyCommand.Parameters.AddWithValue("@Adres", Veri.Adres);
                MyCommand.Parameters.AddWithValue("@Aciklama", Veri.Aciklama);
                MyCommand.ExecuteNonQuery();
                MyCommand.Dispose();
                MyConnection.Close();

            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                MyConnection.Close();
            }
        }
        public List<DaFirma> HepsiniGetir(int? ID, string Kod, string Adi, string Yetkili, string Siralama)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniFirma);
            string SQL = "Select * From Firma WHERE 1=1";

            if (ID.HasValue)
                SQL += " AND ID=" + ID;

            if (!string.IsNullOrEmpty(Adi))
                SQL += " AND Adi Like @Adi";

            if (!string.IsNullOrEmpty(Kod))
                SQL += " AND Kod Like @Kod";

            if (!string.IsNullOrEmpty(Yetkili))
                SQL += " AND Yetkili Like @Yetkili";

            // Siralama goes into ORDER BY as raw text; an empty value leaves the rows unsorted.
            if (!string.IsNullOrEmpty(Siralama))
                SQL += " Order by " + Siralama;

            List<DaFirma> Sonuc = new List<DaFirma>();
            try
            {
                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                // Adi matches only at the start of the name, while Kod and Yetkili match anywhere.
                // The values are added as Adi, Kod, Yetkili, the same order in which the
                // conditions were appended above, not the order of the method's parameters; a new
                // filter must keep both lists in step.
                if (!string.IsNullOrEmpty(Adi))
                    MyCommand.Parameters.AddWithValue("@Adi", Adi + "%");
                if (!string.IsNullOrEmpty(Kod))
                    MyCommand.Parameters.AddWithValue("@Kod", "%" + Kod + "%");
                if (!string.IsNullOrEmpty(Yetkili))
                    MyCommand.Parameters.AddWithValue("@Yetkili", "%" + Yetkili + "%");
                OleDbDataReader MyReader;
                using (MyReader = MyCommand.ExecuteReader())
                {
                    while (MyReader.Read())
                    {
                        DaFirma EditObj = new DaFirma();
                        // Every column is copied through Settings.ToEmpty before conversion; ID
                        // becomes an int and the other seven become strings.
                        EditObj.ID = Convert.ToInt32(Settings.ToEmpty(MyReader["ID"]));
                        EditObj.Kod = Convert.ToString(Settings.ToEmpty(MyReader["Kod"]));
                        EditObj.Adi = Convert.ToString(Settings.ToEmpty(MyReader["Adi"]));
                        EditObj.Yetkili = Convert.ToString(Settings.ToEmpty(MyReader["Yetkili"]));
                        EditObj.Telefon = Convert.ToString(Settings.ToEmpty(MyReader["Telefon"]));
                        EditObj.Fax = Convert.ToString(Settings.ToEmpty(MyReader["Fax"]));
                        EditObj.Adres = Convert.ToString(Settings.ToEmpty(MyReader["Adres"]));
                        EditObj.Aciklama = Convert.ToString(Settings.ToEmpty(MyReader["Aciklama"]));
                        Sonuc.Add(EditObj);
                    }
                }
                MyReader.Close();
                MyConnection.Close();
                return Sonuc;
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                MyConnection.Close();
            }
        }

        public void Guncelle(DaFirma Veri)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniFirma);
            try
            {
                string SQL = @"
UPDATE 
    Firma
SET   
    Kod=@Kod,
    Adi=@Adi,
    Yetkili=@Yetkili,
    Telefon=@Telefon,
    Fax=@Fax,
    Adres=@Adres,
    Aciklama=@Aciklama
WHERE 
    ID=@ID";


                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                MyCommand.Parameters.AddWithValue("@Kod", Veri.Kod);
                MyCommand.Parameters.AddWithValue("@Adi", Veri.Adi);
                MyCommand.Parameters.AddWithValue("@Yetkili", Veri.Yetkili);
                MyCommand.Parameters.AddWithValue("@Telefon", Veri.Telefon);
                MyCommand.Parameters.AddWithValue("@Fax", Veri.Fax);
                MyCommand.Parameters.AddWithValue("@Adres", Veri.Adres);
                MyCommand.Parameters.AddWithValue("@Aciklama", Veri.Aciklama);
                MyCommand.Parameters.AddWithValue("@ID", Veri.ID);
                MyCommand.ExecuteNonQuery();
                MyCommand.Dispose();
                MyConnection.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                MyConnection.Close();
            }
        }
        /// <summary>
        /// Deletes the firm with this ID; a non-matching ID changes nothing and gives no error.
        /// </summary>
        public void Sil(int? ID)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniFirma);
            try
            {
                string SQL = @"
DELETE FROM
    Firma
WHERE  
    ID=@ID";


                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                MyCommand.Parameters.AddWithValue("@ID", ID);

                MyCommand.ExecuteNonQuery();
                MyCommand.Dispose();
                MyConnection.Close();
            }
            catch (Exception ex)
            {
                throw;
            }
            finally
            {
                MyConnection.Close();
            }
        }

    }
}
