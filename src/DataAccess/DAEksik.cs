/*
 * Inserts, lists, updates and deletes rows of the Eksik table in the database named by
 * Settings.VeritabaniSistem. Each method opens its own connection through Yardimci.BaglantiAc and
 * runs one SQL statement. It closes the connection in a finally block and rethrows any error
 * unchanged. HepsiniGetir builds its WHERE clause from whichever filters are given. It maps each
 * row back into a DaEksik.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    public class DaEksik
    {
        public int ID { get; set; }
        public string Konu { get; set; }
        public string Detay { get; set; }
        public DateTime Tarih { get; set; }
        public string Durum { get; set; }

        /// <summary>
        /// ID is not in the column list, so Veri.ID is ignored here and the database supplies the
        /// new row's ID.
        /// </summary>
        public void Ekle(DaEksik Veri)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            try
            {
                string SQL = @"
INSERT INTO Eksik
(Konu,Detay,Tarih,Durum)
VALUES
(@Konu,@Detay,@Tarih,@Durum)";

                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                // OleDb binds by position, so these four calls must stay in the same order as
                // Konu, Detay, Tarih and Durum in the VALUES list.
                MyCommand.Parameters.AddWithValue("@Konu", Veri.Konu);
                MyCommand.Parameters.AddWithValue("@Detay", Veri.Detay);
                MyCommand.Parameters.AddWithValue("@Tarih", Veri.Tarih);
                MyCommand.Parameters.AddWithValue("@Durum", Veri.Durum);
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
        /// Every filter is optional: a null ID or an empty Konu or Durum adds no condition. With
        /// none given, all rows come back. WHERE 1=1 lets each condition start with AND.
        /// </summary>
        public List<DaEksik> HepsiniGetir(int? ID, string Konu, string Durum, string Siralama)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            string SQL = "Select * From Eksik WHERE 1=1";

            // The ID goes into the SQL as number text, for example ID 7 gives " AND ID=7", so it
            // needs no parameter.
            if (ID.HasValue)
                SQL += " AND ID=" + ID;

            if (!string.IsNullOrEmpty(Konu))
                SQL += " AND Konu Like @Konu";

            if (!string.IsNullOrEmpty(Durum))
                SQL += " AND Durum =@Durum";

            // Siralama is pasted into the SQL unchanged and must be a valid ORDER BY expression;
            // null or empty leaves the rows unsorted.
            if (!string.IsNullOrEmpty(Siralama))
                SQL += " ORDER BY " + Siralama;

            List<DaEksik> Sonuc = new List<DaEksik>();
            try
            {
                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                // Parameters are added in the same order as their conditions were appended, Konu
                // before Durum, because binding is positional. Konu is wrapped in %, so "kasa"
                // becomes "%kasa%" and matches that text anywhere in Konu.
                if (!string.IsNullOrEmpty(Konu))
                    MyCommand.Parameters.AddWithValue("@Konu", "%" + Konu + "%");
                if (!string.IsNullOrEmpty(Durum))
                    MyCommand.Parameters.AddWithValue("@Durum", Durum);
                OleDbDataReader MyReader;
                using (MyReader = MyCommand.ExecuteReader())
                {
                    while (MyReader.Read())
                    {
                        DaEksik EditObj = new DaEksik();
                        EditObj.ID = Convert.ToInt32(Settings.ToEmpty(MyReader["ID"]));
                        EditObj.Konu = Convert.ToString(Settings.ToEmpty(MyReader["Konu"]));
                        EditObj.Detay = Convert.ToString(Settings.ToEmpty(MyReader["Detay"]));
                        // Tarih goes through Convert.ToDateTime, so the column must hold a value
                        // it can turn into a DateTime.
                        EditObj.Tarih = Convert.ToDateTime(Settings.ToEmpty(MyReader["Tarih"]));
                        EditObj.Durum = Convert.ToString(Settings.ToEmpty(MyReader["Durum"]));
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

        /// <summary>
        /// Overwrites all four data columns of the row whose ID equals Veri.ID. The parameter order
        /// matches the SET list, with ID last because it comes last in the SQL.
        /// </summary>
        public void Guncelle(DaEksik Veri)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            try
            {
                string SQL = @"
UPDATE 
    Eksik
SET   
    Konu=@Konu,
    Detay=@Detay,
    Tarih=@Tarih,
    Durum=@Durum
WHERE 
    ID=@ID";


                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                MyCommand.Parameters.AddWithValue("@Konu", Veri.Konu);
                MyCommand.Parameters.AddWithValue("@Detay", Veri.Detay);
                MyCommand.Parameters.AddWithValue("@Tarih", Veri.Tarih);
                MyCommand.Parameters.AddWithValue("@Durum", Veri.Durum);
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
        /// Deletes the row with this ID; if no row matches, nothing changes and no error is raised.
        /// </summary>
        public void Sil(int? ID)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            try
            {
                string SQL = @"
DELETE FROM
    Eksik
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
