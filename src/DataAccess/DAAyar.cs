/*
 * Reads and updates rows of the Ayar table in the database named by Settings.VeritabaniSistem.
 * Each method gets a connection from Yardimci.BaglantiAc and runs one SQL statement on it. The
 * read methods turn each returned row into a new DaAyar, and the write methods send a DaAyar's
 * values back as parameters. A try/finally closes the connection on both success and failure. No
 * connection or state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
    /// <summary>
    /// Each instance holds one Ayar row, but the methods are instance methods too, so callers
    /// create a DaAyar only to call them and pass or receive other DaAyar objects.
    /// </summary>
    public class DaAyar
    {
        public int ID { get; set; }
        public int DbVersiyon { get; set; }
        public string Adi { get; set; }
        public string YedeklemeKlasoru { get; set; }

        /// <summary>
        /// Selects only DbVersiyon and ID, so Adi and YedeklemeKlasoru stay null on the returned
        /// objects; use HepsiniGetir when those are needed.
        /// </summary>
        public List<DaAyar> HepsiniGetirDbVersiyon(int? ID = null)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            string SQL = "Select DbVersiyon,ID From Ayar";
            List<DaAyar> Sonuc = new List<DaAyar>();
            try
            {

                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                OleDbDataReader MyReader;
                // ExecuteReader is called without Open, so Yardimci.BaglantiAc must return an
                // already open connection; the using block disposes the reader before the
                // connection is closed.
                using (MyReader = MyCommand.ExecuteReader())
                {
                    while (MyReader.Read())
                    {
                        DaAyar EditObj = new DaAyar();
                        EditObj.ID = Convert.ToInt32(Settings.ToEmpty(MyReader["ID"]));
                        EditObj.DbVersiyon = Convert.ToInt32(Settings.ToEmpty(MyReader["DbVersiyon"]));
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
                // This runs whether the read succeeds or throws; the catch above uses a bare
                // throw, so the exception reaches the caller with its original stack trace.
                MyConnection.Close();
            }
        }



        /// <summary>
        /// Returns every Ayar row with all four columns, in whatever order the database gives,
        /// since the query has no ORDER BY.
        /// </summary>
        public List<DaAyar> HepsiniGetir(int? ID = null)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            string SQL = "Select * From Ayar";
            List<DaAyar> Sonuc = new List<DaAyar>();
            try
            {

                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                OleDbDataReader MyReader;
                using (MyReader = MyCommand.ExecuteReader())
                {
                    while (MyReader.Read())
                    {
                        DaAyar EditObj = new DaAyar();
                        EditObj.ID = Convert.ToInt32(Settings.ToEmpty(MyReader["ID"]));
                        EditObj.DbVersiyon = Convert.ToInt32(Settings.ToEmpty(MyReader["DbVersiyon"]));
                        EditObj.Adi = Convert.ToString(Settings.ToEmpty(MyReader["Adi"]));
                        EditObj.YedeklemeKlasoru = Convert.ToString(Settings.ToEmpty(MyReader["YedeklemeKlasoru"]));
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



        public void Guncelle(DaAyar Veri)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            try
            {
                string SQL = @"
UPDATE 
    Ayar
SET   
    DbVersiyon=@DbVersiyon,
    Adi=@Adi,
    YedeklemeKlasoru=@YedeklemeKlasoru
 
WHERE 
    ID=@ID";


                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                // OleDb binds parameters by position, not by name, so these calls must keep the
                // placeholder order of the SQL: DbVersiyon, Adi, YedeklemeKlasoru, then ID.
                MyCommand.Parameters.AddWithValue("@DbVersiyon", Veri.DbVersiyon);
                MyCommand.Parameters.AddWithValue("@Adi", Veri.Adi);
                MyCommand.Parameters.AddWithValue("@YedeklemeKlasoru", Veri.YedeklemeKlasoru);
                MyCommand.Parameters.AddWithValue("@ID", Veri.ID);
                // If no row has Veri.ID, the UPDATE changes nothing and raises no error, because
                // the affected-row count from ExecuteNonQuery is not checked.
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
        /// Writes only the row with ID 1, whatever other rows exist, and leaves Adi and
        /// YedeklemeKlasoru untouched.
        /// </summary>
        public void DbVersiyonGuncelle(int Versiyon)
        {
            OleDbConnection MyConnection = Yardimci.BaglantiAc(Settings.VeritabaniSistem);
            try
            {
                string SQL = @"
UPDATE 
    Ayar
SET   
    DbVersiyon=@DbVersiyon
WHERE 
    ID=1";


                OleDbCommand MyCommand = new OleDbCommand(SQL, MyConnection);
                MyCommand.Parameters.AddWithValue("@DbVersiyon", Versiyon);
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
