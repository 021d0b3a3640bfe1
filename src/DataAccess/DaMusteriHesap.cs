/*
 * Maps rows of the MusteriHesap table, in the database named by Settings.VeritabaniMusteri, to and
 * from DaMusteriHesap objects, so one class is both the row record and its data access. Each
 * method opens its own connection through Yardimci.BaglantiAc, runs one statement and closes the
 * connection in finally, so no connection or state is kept between calls. Ekle, Guncelle and the
 * two deletes send values as OLE DB parameters. HepsiniGetir builds its filter and sort text
 * straight into the SQL string. ToplamBorc and ToplamOdeme each sum one column over the whole
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
  /// <summary>
  /// An instance carries one row. The write methods read the Veri argument, not the instance they
  /// are called on, so any instance, even an empty one, can run them.
  /// </summary>
  public  class DaMusteriHesap
    {  

        /// <summary>
        /// Ekle does not send this value, so it plays no part on insert. Guncelle matches the row
        /// to overwrite on it, and Sil deletes by it.
        /// </summary>
        public int ID { get; set; }
        
        public DateTime Tarih { get; set; }
        
        public string Aciklama { get; set; }
        
        public int Adet { get; set; }
        
        public double BirimFiyat { get; set; }
        
        /// <summary>
        /// Borc and Odeme are the two columns that ToplamBorc and ToplamOdeme add up across all
        /// rows.
        /// </summary>
        public double Borc { get; set; }
        
        public double Odeme { get; set; }
        
        /// <summary>
        /// Used as an optional filter in HepsiniGetir and as the key SilMusteriID deletes by, which
        /// removes all rows with this value at once.
        /// </summary>
        public int MusteriID { get; set; }
        
        public string AdetTip { get; set; }
        
        public double Iskonto { get; set; }
        
        public bool TaksitliVarmi { get; set; }
        
        public int TaksitSayisi { get; set; }
        
        public string NotAciklama { get; set; }
        

        #region " INSERT _ Müşteri Hesap ""
        public void Ekle(DaMusteriHesap Veri)
        {
            // The returned connection is used without calling Open, so the code relies on
            // BaglantiAc handing it back already open. ExecuteNonQuery throws on a closed
            // connection.
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            try
            {
                // OLE DB binds parameters by position, not by name. The AddWithValue calls below
                // must therefore stay in the same order as the placeholders in VALUES. Swapping
                // two lines would put values in the wrong columns whenever their types still
                // convert.
                OleDbCommand command =new OleDbCommand("\r\nINSERT INTO MusteriHesap\r\n(Tarih,Aciklama,Adet,BirimFiyat,Borc,Odeme,MusteriID,AdetTip,Iskonto,TaksitliVarmi,TaksitSayisi,NotAciklama)\r\nVALUES\r\n(@Tarih,@Aciklama,@Adet,@BirimFiyat,@Borc,@Odeme,@MusteriID,@AdetTip,@Iskonto,@TaksitliVarmi,@TaksitSayisi,@NotAciklama)", con);
                // AddWithValue takes the OLE DB type from the .NET value: Tarih goes as a
                // date/time, the doubles as floating point and TaksitliVarmi as a boolean.
                command.Parameters.AddWithValue("@Tarih",Veri.Tarih);
                command.Parameters.AddWithValue("@Aciklama",Veri.Aciklama);
                command.Parameters.AddWithValue("@Adet",Veri.Adet);
                command.Parameters.AddWithValue("@BirimFiyat",Veri.BirimFiyat);
                command.Parameters.AddWithValue("@Borc",Veri.Borc);
                command.Parameters.AddWithValue("@Odeme",Veri.Odeme);
                command.Parameters.AddWithValue("@MusteriID",Veri.MusteriID);
                command.Parameters.AddWithValue("@AdetTip",Veri.AdetTip);
                command.Parameters.AddWithValue("@Iskonto",Veri.Iskonto);
                command.Parameters.AddWithValue("@TaksitliVarmi",Veri.TaksitliVarmi);
                command.Parameters.AddWithValue("@TaksitSayisi",Veri.TaksitSayisi);
                command.Parameters.AddWithValue("@NotAciklama",Veri.NotAciklama);
                command.ExecuteNonQuery();
                command.Dispose();
                con.Close();
            }
            catch (Exception)
            {
                // A bare throw rethrows the original exception with its stack trace, and the
                // finally block still closes the connection as it leaves.
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        #endregion


        #region " SELECT _ Müşteri Hesap ""
        /// <summary>
        /// A null ID or MusteriID means "no filter". Siralama is appended as-is after ORDER BY, so
        /// callers pass a column list such as "Tarih" or "ID DESC"; null or empty leaves the rows unsorted.
        /// </summary>
        public List<DaMusteriHesap> HepsiniGetir(int? ID,int? MusteriID,string Siralama)
        {
            
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            // WHERE 1=1 is always true, so each optional filter can be added with a leading AND
            // for any mix of null arguments. For ID=5, MusteriID=null and Siralama="Tarih", the
            // text becomes Select * From MusteriHesap WHERE 1=1 AND ID=5 Order by Tarih.
            string strSql = "Select * From MusteriHesap WHERE 1=1";
            // The nullable ints go into the text as digit strings, not as parameters. If both ID
            // and MusteriID are given, a row matches only when it has that ID and also that
            // customer.
            if (ID != null)
                strSql += " AND ID=" + ID;
            if (MusteriID != null)
                strSql += " AND MusteriID=" + MusteriID;
            if (!string.IsNullOrEmpty(Siralama))
                strSql += " Order by " + Siralama;
            List<DaMusteriHesap> liste = new List<DaMusteriHesap>();
            try
            {

                
                // The command has no parameters because every filter is already in strSql.
                OleDbCommand cmd = new OleDbCommand(strSql, con);
                OleDbDataReader dr;
                // The using block disposes the reader even when a conversion below throws, before
                // finally closes the connection.
                using (dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        DaMusteriHesap Veri = new DaMusteriHesap();

                            // Each column is read by name and passed through Settings.ToEmpty
                            // before Convert. A value that still cannot convert, such as
                            // non-numeric text in Adet, throws and discards the whole list.
                            Veri.ID = Convert.ToInt32(Settings.ToEmpty(dr["ID"]));
                            Veri.Tarih = Convert.ToDateTime(Settings.ToEmpty(dr["Tarih"]));
                            Veri.Aciklama = Convert.ToString(Settings.ToEmpty(dr["Aciklama"]));
                            Veri.Adet = Convert.ToInt32(Settings.ToEmpty(dr["Adet"]));
                            Veri.BirimFiyat = Convert.ToDouble(Settings.ToEmpty(dr["BirimFiyat"]));
                            Veri.Borc = Convert.ToDouble(Settings.ToEmpty(dr["Borc"]));
                            Veri.Odeme = Convert.ToDouble(Settings.ToEmpty(dr["Odeme"]));
                            Veri.MusteriID = Convert.ToInt32(Settings.ToEmpty(dr["MusteriID"]));
                            Veri.AdetTip = Convert.ToString(Settings.ToEmpty(dr["AdetTip"]));
                            Veri.Iskonto = Convert.ToDouble(Settings.ToEmpty(dr["Iskonto"]));
                            Veri.TaksitliVarmi = Convert.ToBoolean(Settings.ToEmpty(dr["TaksitliVarmi"]));
                            Veri.TaksitSayisi = Convert.ToInt32(Settings.ToEmpty(dr["TaksitSayisi"]));
                            Veri.NotAciklama = Convert.ToString(Settings.ToEmpty(dr["NotAciklama"]));


                        // Rows are added in reader order, which follows Siralama when it is given
                        // and is not defined otherwise.
                        liste.Add(Veri);
                    }
                }
                dr.Close();
                con.Close();
                // An empty table or no matching row returns an empty list, never null.
                return liste;

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        #endregion



        #region " SELECT _ Müşteri Hesap Sutun Toplamı ""
        public double ToplamBorc()
        {

            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            // No condition follows WHERE 1=1, so the sum covers every customer's rows, not just
            // one customer's.
            string strSql = "SELECT SUM(Borc) FROM MusteriHesap WHERE 1=1 ";
            try
            {
                OleDbCommand cmd = new OleDbCommand(strSql, con);
                double Toplam =Convert.ToDouble(Settings.ToEmpty(cmd.ExecuteScalar()));
                return Toplam;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        #endregion



        #region " SELECT _ Müşteri Hesap Sutun Toplamı ""
        public double ToplamOdeme()
        {

            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            // Same shape as ToplamBorc, summing Odeme over the whole table instead of Borc.
            string strSql = "SELECT SUM(Odeme) FROM MusteriHesap WHERE 1=1 ";
            try
            {
                OleDbCommand cmd = new OleDbCommand(strSql, con);
                double Toplam =Convert.ToDouble(Settings.ToEmpty(cmd.ExecuteScalar()));
                return Toplam;
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        #endregion



        #region " UPDATE _ Müşteri Hesap ""
        public void Guncelle(DaMusteriHesap Veri)
        {
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            try
            {
                // Every column is overwritten, so the caller must pass a fully loaded Veri. Any
                // property left at its default replaces the stored value.
                OleDbCommand command =new OleDbCommand("\r\nUPDATE \r\n    MusteriHesap\r\nSET   \r\n    Tarih=@Tarih,\r\n    Aciklama=@Aciklama,\r\n    Adet=@Adet,\r\n    BirimFiyat=@BirimFiyat,\r\n    Borc=@Borc,\r\n    Odeme=@Odeme,\r\n    MusteriID=@MusteriID,\r\n    AdetTip=@AdetTip,\r\n    Iskonto=@Iskonto,\r\n    TaksitliVarmi=@TaksitliVarmi,\r\n    TaksitSayisi=@TaksitSayisi,\r\n    NotAciklama=@NotAciklama\r\nWHERE \r\n    ID=@ID", con);
                command.Parameters.AddWithValue("@Tarih",Veri.Tarih);
                command.Parameters.AddWithValue("@Aciklama",Veri.Aciklama);
                command.Parameters.AddWithValue("@Adet",Veri.Adet);
                command.Parameters.AddWithValue("@BirimFiyat",Veri.BirimFiyat);
                command.Parameters.AddWithValue("@Borc",Veri.Borc);
                command.Parameters.AddWithValue("@Odeme",Veri.Odeme);
                command.Parameters.AddWithValue("@MusteriID",Veri.MusteriID);
                command.Parameters.AddWithValue("@AdetTip",Veri.AdetTip);
                command.Parameters.AddWithValue("@Iskonto",Veri.Iskonto);
                command.Parameters.AddWithValue("@TaksitliVarmi",Veri.TaksitliVarmi);
                command.Parameters.AddWithValue("@TaksitSayisi",Veri.TaksitSayisi);
                command.Parameters.AddWithValue("@NotAciklama",Veri.NotAciklama);
                // Added last to match WHERE ID=@ID at the end of the statement, as positional
                // binding requires. An ID with no match updates zero rows and raises no error.
                command.Parameters.AddWithValue("@ID", Veri.ID);
                command.ExecuteNonQuery();
                command.Dispose();
                con.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        #endregion


        #region " DELETE _ Müşteri Hesap ""

        /// <summary>
        /// Deletes every MusteriHesap row of one customer in a single statement. Rows in the Taksit
        /// table are not touched here.
        /// </summary>
        public void SilMusteriID(int? MusteriID)
        {
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            try
            {
                OleDbCommand command =new OleDbCommand("\r\nDELETE FROM\r\n    MusteriHesap\r\nWHERE  \r\n    MusteriID=@MusteriID", con);
                // If no row has this MusteriID, nothing is deleted and no error is raised.
                command.Parameters.AddWithValue("@MusteriID",MusteriID);
                command.ExecuteNonQuery();
                command.Dispose();
                con.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        #endregion


        #region " DELETE _ Müşteri Hesap ""

        /// <summary>
        /// Deletes the rows whose ID matches. An ID with no match deletes nothing and raises no
        /// error.
        /// </summary>
        public void Sil(int? ID)
        {
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            try
            {
                OleDbCommand command =new OleDbCommand("\r\nDELETE FROM\r\n    MusteriHesap\r\nWHERE  \r\n    ID=@ID", con);
                command.Parameters.AddWithValue("@ID",ID);
                command.ExecuteNonQuery();
                command.Dispose();
                con.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        #endregion




    }
}
