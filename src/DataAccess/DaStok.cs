/*
 * Maps rows of the Stok table, in the database named by Settings.VeritabaniStok, to and from
 * DaStok objects. The two read methods differ only in how they match. HepsiniGetirLike finds Adi
 * and Kod anywhere in the column through LIKE with % on both sides. HepsiniGetirEsittir needs an
 * exact match. Every method opens its own connection through Yardimci.BaglantiAc and closes it in
 * finally. The write methods bind values as OLE DB parameters, whose order must follow the
 * placeholders in the SQL.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;

namespace Esnaf.DataAccess
{
  /// <summary>
  /// An instance holds one Stok row. Ekle and Guncelle read the Veri argument, never the instance
  /// they are called on.
  /// </summary>
  public  class DaStok
    {

        /// <summary>
        /// Ekle does not send this value. Guncelle and Sil match rows on it.
        /// </summary>
        public int ID { get; set; }
        
        public string Adi { get; set; }
        
        public string Kod { get; set; }
        
        public int Adet { get; set; }
        
        public double AlisFiyat { get; set; }
        
        public double SatisFiyat { get; set; }
        
        public string Aciklama { get; set; }
        
        /// <summary>
        /// Adet and SatilanAdet are separate columns stored as given. No method here changes one
        /// when the other changes.
        /// </summary>
        public int SatilanAdet { get; set; }
        
        public string AdetTip { get; set; }
        
        /// <summary>
        /// Resim is stored and read back as plain text.
        /// </summary>
        public string Resim { get; set; }

        #region " INSERT _ Stok ""
        public void Ekle(DaStok Veri)
        {
            // Used without calling Open, so BaglantiAc must return an already open connection.
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniStok);
            try
            {
                // Positional binding: the AddWithValue calls below must keep the column order of
                // this INSERT.
                OleDbCommand command =new OleDbCommand("\r\nINSERT INTO Stok\r\n(Adi,Kod,Adet,AlisFiyat,SatisFiyat,Aciklama,SatilanAdet,AdetTip,Resim)\r\nVALUES\r\n(@Adi,@Kod,@Adet,@AlisFiyat,@SatisFiyat,@Aciklama,@SatilanAdet,@AdetTip,@Resim)", con);
                command.Parameters.AddWithValue("@Adi",Veri.Adi);
                command.Parameters.AddWithValue("@Kod",Veri.Kod);
                command.Parameters.AddWithValue("@Adet",Veri.Adet);
                command.Parameters.AddWithValue("@AlisFiyat",Veri.AlisFiyat);
                command.Parameters.AddWithValue("@SatisFiyat",Veri.SatisFiyat);
                command.Parameters.AddWithValue("@Aciklama",Veri.Aciklama);
                command.Parameters.AddWithValue("@SatilanAdet",Veri.SatilanAdet);
                command.Parameters.AddWithValue("@AdetTip",Veri.AdetTip);
                command.Parameters.AddWithValue("@Resim",Veri.Resim);
                command.ExecuteNonQuery();
                command.Dispose();
                con.Close();
            }
            catch (Exception)
            {
                // Rethrows the original exception, and finally still closes the connection.
                throw;
            }
            finally
            {
                con.Close();
            }
        }
        #endregion


        #region " SELECT _ Stok ""
        public List<DaStok> HepsiniGetirLike(int? ID,string Adi,string Kod)
        {
            
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniStok);
            // For ID=null, Adi="kal" and Kod=null, this becomes Select * From Stok WHERE 1=1 AND
            // Adi Like @Adi, and @Adi is bound to "%kal%".
            string strSql = "Select * From Stok WHERE 1=1";
            // ID is written into the text as a number, not as a parameter, so it does not shift
            // the positions of @Adi and @Kod.
            if (ID != null)
                strSql += " AND ID=" + ID;
            if (!string.IsNullOrEmpty(Adi))
            {
 
                strSql += " AND Adi Like @Adi";
            }
            if (!string.IsNullOrEmpty(Kod))
            {
 
                strSql += " AND Kod Like @Kod";
            }
            List<DaStok> liste = new List<DaStok>();
            try
            {

                
                OleDbCommand cmd = new OleDbCommand(strSql, con);
                // These tests repeat the ones that added the placeholders, with Adi before Kod in
                // both places. That keeps placeholders and values paired by position: with both
                // set, the first is Adi and the second is Kod. Changing only one of the two tests
                // would misalign them.
                if (!string.IsNullOrEmpty(Adi))
                    cmd.Parameters.AddWithValue("@Adi", "%" + Adi + "%");
                if (!string.IsNullOrEmpty(Kod))
                    cmd.Parameters.AddWithValue("@Kod", "%" + Kod + "%");
                OleDbDataReader dr;
                using (dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        DaStok Veri = new DaStok();

                            // Columns are read by name and passed through Settings.ToEmpty. A
                            // value Convert cannot handle throws and discards the list.
                            Veri.ID = Convert.ToInt32(Settings.ToEmpty(dr["ID"]));
                            Veri.Adi = Convert.ToString(Settings.ToEmpty(dr["Adi"]));
                            Veri.Kod = Convert.ToString(Settings.ToEmpty(dr["Kod"]));
                            Veri.Adet = Convert.ToInt32(Settings.ToEmpty(dr["Adet"]));
                            Veri.AlisFiyat = Convert.ToDouble(Settings.ToEmpty(dr["AlisFiyat"]));
                            Veri.SatisFiyat = Convert.ToDouble(Settings.ToEmpty(dr["SatisFiyat"]));
                            Veri.Aciklama = Convert.ToString(Settings.ToEmpty(dr["Aciklama"]));
                            Veri.SatilanAdet = Convert.ToInt32(Settings.ToEmpty(dr["SatilanAdet"]));
                            Veri.AdetTip = Convert.ToString(Settings.ToEmpty(dr["AdetTip"]));
                            Veri.Resim = Convert.ToString(Settings.ToEmpty(dr["Resim"]));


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
        #region " SELECT _ Stok ""
        public List<DaStok> HepsiniGetirEsittir(int? ID,string Adi,string Kod)
        {
            
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniStok);
            // An empty or null Adi or Kod means no filter, so this method cannot search for a
            // blank name or code.
            string strSql = "Select * From Stok WHERE 1=1";
            if (ID != null)
                strSql += " AND ID=" + ID;
            if (!string.IsNullOrEmpty(Adi))
            {
                strSql += " AND Adi = @Adi";
            }
            if (!string.IsNullOrEmpty(Kod))
            {
                strSql += " AND Kod = @Kod";
            }
            List<DaStok> liste = new List<DaStok>();
            try
            {

                
                OleDbCommand cmd = new OleDbCommand(strSql, con);
                // Same pairing rule as in HepsiniGetirLike: Adi's parameter must be added before
                // Kod's, just as their placeholders were appended.
                if (!string.IsNullOrEmpty(Adi))
                    cmd.Parameters.AddWithValue("@Adi", Adi);
                if (!string.IsNullOrEmpty(Kod))
                    cmd.Parameters.AddWithValue("@Kod", Kod);
                OleDbDataReader dr;
                using (dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        DaStok Veri = new DaStok();

                            Veri.ID = Convert.ToInt32(Settings.ToEmpty(dr["ID"]));
                            Veri.Adi = Convert.ToString(Settings.ToEmpty(dr["Adi"]));
                            Veri.Kod = Convert.ToString(Settings.ToEmpty(dr["Kod"]));
                            Veri.Adet = Convert.ToInt32(Settings.ToEmpty(dr["Adet"]));
                            Veri.AlisFiyat = Convert.ToDouble(Settings.ToEmpty(dr["AlisFiyat"]));
                            Veri.SatisFiyat = Convert.ToDouble(Settings.ToEmpty(dr["SatisFiyat"]));
                            Veri.Aciklama = Convert.ToString(Settings.ToEmpty(dr["Aciklama"]));
                            Veri.SatilanAdet = Convert.ToInt32(Settings.ToEmpty(dr["SatilanAdet"]));
                            Veri.AdetTip = Convert.ToString(Settings.ToEmpty(dr["AdetTip"]));
                            Veri.Resim = Convert.ToString(Settings.ToEmpty(dr["Resim"]));


                        liste.Add(Veri);
                    }
                }
                dr.Close();
                con.Close();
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



        #region " UPDATE _ Stok ""
        public void Guncelle(DaStok Veri)
        {
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniStok);
            try
            {
                // The SET order differs from the INSERT, with Aciklama before SatisFiyat. The
                // AddWithValue calls below follow this SET order, as positional binding requires.
                // Every column is overwritten from Veri.
                OleDbCommand command =new OleDbCommand("\r\nUPDATE \r\n    Stok\r\nSET   \r\n    Adi=@Adi,\r\n    Kod=@Kod,\r\n    Adet=@Adet,\r\n    AlisFiyat=@AlisFiyat,\r\n    Aciklama=@Aciklama,\r\n    SatisFiyat=@SatisFiyat,\r\n    SatilanAdet=@SatilanAdet,\r\n    AdetTip=@AdetTip,\r\n    Resim=@Resim\r\nWHERE \r\n    ID=@ID", con);
                command.Parameters.AddWithValue("@Adi",Veri.Adi);
                command.Parameters.AddWithValue("@Kod",Veri.Kod);
                command.Parameters.AddWithValue("@Adet",Veri.Adet);
                command.Parameters.AddWithValue("@AlisFiyat",Veri.AlisFiyat);
                command.Parameters.AddWithValue("@Aciklama",Veri.Aciklama);
                command.Parameters.AddWithValue("@SatisFiyat",Veri.SatisFiyat);
                command.Parameters.AddWithValue("@SatilanAdet",Veri.SatilanAdet);
                command.Parameters.AddWithValue("@AdetTip",Veri.AdetTip);
                command.Parameters.AddWithValue("@Resim",Veri.Resim);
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


        #region " DELETE _ Stok ""

        /// <summary>
        /// Deletes the Stok rows whose ID matches. No match is not an error.
        /// </summary>
        public void Sil(int? ID)
        {
            OleDbConnection con = Yardimci.BaglantiAc(Settings.VeritabaniStok);
            try
            {
                OleDbCommand command =new OleDbCommand("\r\nDELETE FROM\r\n    Stok\r\nWHERE  \r\n    ID=@ID", con);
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
