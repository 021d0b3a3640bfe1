/*
 * Maps rows of the Taksit table, kept in the same database as MusteriHesap
 * (Settings.VeritabaniMusteri), to and from DaTaksit objects. Rows can be selected by their own
 * ID, by MusteriID or by MusteriHesapID. They can be deleted one at a time by ID, or as a group by
 * MusteriHesapID. As in the other data classes, each method opens and closes its own connection,
 * and the write methods bind parameters by position.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
  /// <summary>
  /// An instance holds one Taksit row. The write methods use their Veri argument, not the instance
  /// they are called on.
  /// </summary>
  public  class DaTaksit
    { 
         
        public int ID { get; set; }
        
        public int TaksitSayisi { get; set; }
        
        /// <summary>
        /// VadeTarihi, OdemeTarihi and IslemTarih are strings, not DateTime. They are written and
        /// read back as text with no parsing here, so their format is whatever the caller supplies.
        /// </summary>
        public string VadeTarihi { get; set; }
        
        /// <summary>
        /// OdenecekTutar and TaksitTutari are stored exactly as given. Nothing in this class
        /// derives one from the other.
        /// </summary>
        public double OdenecekTutar { get; set; }
        
        public int KacinciTaksit { get; set; }

        public string OdemeTarihi { get; set; }
        
        public string Aciklama { get; set; }
        
        /// <summary>
        /// The optional filter in HepsiniGetir and the key SilMusteriHesapID deletes by.
        /// </summary>
        public int MusteriHesapID { get; set; }
        
        public string IslemTarih { get; set; }
        
        public int MusteriID { get; set; }
        
        public string AdSoyad { get; set; }
        
        public double TaksitTutari { get; set; }
     
        #region " INSERT _ Taksit ""
        public void Ekle(DaTaksit Veri)
        {
            // Used without calling Open, so BaglantiAc must return an open connection.
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            try
            {
                // OLE DB binds by position, so the AddWithValue calls below must follow this
                // column order exactly.
                OleDbCommand command =new OleDbCommand("\r\nINSERT INTO Taksit\r\n(TaksitSayisi,VadeTarihi,OdenecekTutar,KacinciTaksit,OdemeTarihi,Aciklama,MusteriHesapID,IslemTarih,MusteriID,AdSoyad,TaksitTutari)\r\nVALUES\r\n(@TaksitSayisi,@VadeTarihi,@OdenecekTutar,@KacinciTaksit,@OdemeTarihi,@Aciklama,@MusteriHesapID,@IslemTarih,@MusteriID,@AdSoyad,@TaksitTutari)", con);
                command.Parameters.AddWithValue("@TaksitSayisi", Veri.TaksitSayisi);
                command.Parameters.AddWithValue("@VadeTarihi", Veri.VadeTarihi);
                command.Parameters.AddWithValue("@OdenecekTutar", Veri.OdenecekTutar);
                command.Parameters.AddWithValue("@KacinciTaksit", Veri.KacinciTaksit);
                command.Parameters.AddWithValue("@OdemeTarihi", Veri.OdemeTarihi);
                command.Parameters.AddWithValue("@Aciklama", Veri.Aciklama);
                command.Parameters.AddWithValue("@MusteriHesapID", Veri.MusteriHesapID);
                command.Parameters.AddWithValue("@IslemTarih", Veri.IslemTarih);
                command.Parameters.AddWithValue("@MusteriID", Veri.MusteriID);
                command.Parameters.AddWithValue("@AdSoyad", Veri.AdSoyad);
                command.Parameters.AddWithValue("@TaksitTutari", Veri.TaksitTutari);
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


        #region " SELECT _ Taksit ""
        public List<DaTaksit> HepsiniGetir(int? ID, int? MusteriID,int? MusteriHesapID,string Siralama)
        {
            
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            // For ID=null, MusteriID=3, MusteriHesapID=null and Siralama=null, the text becomes
            // Select * From Taksit WHERE 1=1 AND MusteriID=3 ORDER BY ID.
            string strSql = "Select * From Taksit WHERE 1=1";
            if (ID != null)
                strSql += " AND ID=" + ID;
            if (MusteriID != null)
                strSql += " AND MusteriID=" + MusteriID;
            if (MusteriHesapID != null)
                strSql += " AND MusteriHesapID=" + MusteriHesapID;
            // An empty or null Siralama falls back to ID, so every query here has an ORDER BY,
            // unlike the MusteriHesap read.
            if (string.IsNullOrEmpty(Siralama))
            {
                Siralama = "ID";
            }
            strSql += " ORDER BY " + Siralama;
            List<DaTaksit> liste = new List<DaTaksit>();
            try
            {

                
                OleDbCommand cmd = new OleDbCommand(strSql, con);
                OleDbDataReader dr;
                using (dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        DaTaksit Veri = new DaTaksit();

                        // Columns are read by name, so the order of these lines does not matter. A
                        // value Convert cannot handle throws and discards the whole list.
                        Veri.ID = Convert.ToInt32(Settings.ToEmpty(dr["ID"]));
                        Veri.TaksitSayisi = Convert.ToInt32(Settings.ToEmpty(dr["TaksitSayisi"]));
                        Veri.VadeTarihi = Convert.ToString(Settings.ToEmpty(dr["VadeTarihi"]));
                        Veri.KacinciTaksit = Convert.ToInt32(Settings.ToEmpty(dr["KacinciTaksit"]));
   
                        Veri.OdenecekTutar = Convert.ToDouble(Settings.ToEmpty(dr["OdenecekTutar"]));
                        Veri.OdemeTarihi= Convert.ToString(Settings.ToEmpty(dr["OdemeTarihi"]));
                        Veri.Aciklama = Convert.ToString(Settings.ToEmpty(dr["Aciklama"]));
                        Veri.MusteriHesapID= Convert.ToInt32(Settings.ToEmpty(dr["MusteriHesapID"]));
                        Veri.IslemTarih= Convert.ToString(Settings.ToEmpty(dr["IslemTarih"]));
                        Veri.AdSoyad= Convert.ToString(Settings.ToEmpty(dr["AdSoyad"]));
                        Veri.MusteriID = Convert.ToInt32(Settings.ToEmpty(dr["MusteriID"]));
                        Veri.TaksitTutari= Convert.ToDouble(Settings.ToEmpty(dr["TaksitTutari"]));


                        liste.Add(Veri);
                    }
                }
                dr.Close();
                con.Close();
                // No match returns an empty list, never null.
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



        #region " UPDATE _ Taksit ""
        public void Guncelle(DaTaksit Veri)
        {
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            try
            {
                // Every column is overwritten from Veri, so the caller must pass a fully loaded
                // object. The AddWithValue order below must match this SET order.
                OleDbCommand command = new OleDbCommand("\r\nUPDATE \r\n    Taksit\r\nSET   \r\n    TaksitSayisi=@TaksitSayisi,\r\n    VadeTarihi=@VadeTarihi,\r\n    OdenecekTutar=@OdenecekTutar,\r\n    KacinciTaksit=@KacinciTaksit,\r\n    OdemeTarihi=@OdemeTarihi,\r\n    Aciklama=@Aciklama,\r\n    MusteriHesapID=@MusteriHesapID,\r\n    IslemTarih=@IslemTarih,\r\n    MusteriID=@MusteriID,\r\n    AdSoyad=@AdSoyad,\r\n    TaksitTutari=@TaksitTutari\r\nWHERE \r\n    ID=@ID", con);
                command.Parameters.AddWithValue("@TaksitSayisi", Veri.TaksitSayisi);
                command.Parameters.AddWithValue("@VadeTarihi", Veri.VadeTarihi);
                command.Parameters.AddWithValue("@OdenecekTutar", Veri.OdenecekTutar);
                command.Parameters.AddWithValue("@KacinciTaksit", Veri.KacinciTaksit);
                command.Parameters.AddWithValue("@OdemeTarihi", Veri.OdemeTarihi);
                command.Parameters.AddWithValue("@Aciklama", Veri.Aciklama);
                command.Parameters.AddWithValue("@MusteriHesapID", Veri.MusteriHesapID);
                command.Parameters.AddWithValue("@IslemTarih", Veri.IslemTarih);
                command.Parameters.AddWithValue("@MusteriID", Veri.MusteriID);
                command.Parameters.AddWithValue("@AdSoyad", Veri.AdSoyad);
                command.Parameters.AddWithValue("@TaksitTutari", Veri.TaksitTutari);
                // Added last to match WHERE ID=@ID. An ID with no match updates nothing and raises
                // no error.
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


        #region " DELETE _ Taksit ""

        /// <summary>
        /// Deletes the Taksit rows whose ID matches. No match is not an error.
        /// </summary>
        public void Sil(int? ID)
        {
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            try
            {
                OleDbCommand command =new OleDbCommand("\r\nDELETE FROM\r\n    Taksit\r\nWHERE  \r\n    ID=@ID", con);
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


        #region " DELETE _ Taksit ""

        /// <summary>
        /// Removes every Taksit row carrying this MusteriHesapID in a single statement. Zero
        /// matching rows is not an error.
        /// </summary>
        public void SilMusteriHesapID(int? MusteriHesapID)
        {
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniMusteri);
            try
            {
                OleDbCommand command = new OleDbCommand("\r\nDELETE FROM\r\n    Taksit\r\nWHERE  \r\n    MusteriHesapID=@MusteriHesapID", con);
                command.Parameters.AddWithValue("@MusteriHesapID", MusteriHesapID);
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
