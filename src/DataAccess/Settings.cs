using System;

namespace Esnaf.DataAccess
{
    /// <summary>
    /// Veritabanı dosya adları ve okunan değerlerin ortak dönüşümü.
    /// </summary>
    public static class Settings
    {
        // Sistem veritabanı; Public.DbGuncelleme tabloları oluştururken geçici olarak diğer dosyalara çevirir.
        public static string VeritabaniSistem = "Data.mdb";
        public static string VeritabaniLog = "Log.mdb";
        public static string VeritabaniStok = "Stok.mdb";
        public static string VeritabaniFirma = "Firma.mdb";
        public static string VeritabaniMusteri = "Musteri.mdb";

        /// <summary>
        /// Veritabanındaki boş (DBNull) değer null olarak döner; Convert böylece 0, "" veya false verir.
        /// </summary>
        public static object ToEmpty(object Deger)
        {
            return Deger == DBNull.Value ? null : Deger;
        }
    }
}
