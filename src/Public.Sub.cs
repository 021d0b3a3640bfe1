/*
 * Shared static helpers for the forms: a startup routine that upgrades the database schema and
 * prepares defaults, file backup, tab-separated export, discount and VAT arithmetic, Base64
 * encoding, key filters, formatting and logging. DbGuncelleme reads the stored schema version and
 * runs each upgrade step in turn. Before each group of AlterTable calls it sets
 * Settings.VeritabaniSistem to the database file that group targets, then records the new version.
 * After the upgrade it seeds a default user, fetches a placeholder image and creates the Yedek
 * folder. AktifKullanici is shared state that LogKaydet reads for the user name on every log row.
 */
using System;
using System.Text;
using Esnaf.DataAccess;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Net;
using System.IO;

namespace Esnaf
{
    public class Public
    {
        public class Sabitler
        {
            public static String Versiyon = "1.0.0";
            public static String ProgramAdi = "BRAVAVIO ESNAF";
            /// <summary>
            /// Comma-separated list of every permission; the seeded default user gets it
            /// Base64-encoded.
            /// </summary>
            public static string KullaniciFullYetki = "Ayarlar,Kullanici,Raporlama,LoglariGorebilsin";
            /// <summary>
            /// These static initializers read the primary screen's working area once, when Sabitler
            /// is first used, and do not follow later display changes.
            /// </summary>
            public static int EkranWidth = Screen.PrimaryScreen.WorkingArea.Width;
            public static int EkranHeight = Screen.PrimaryScreen.WorkingArea.Height;
        }

        /// <summary>
        /// Starts as an empty instance, so LogKaydet records whatever KullaniciAdi holds until
        /// another user object is assigned here.
        /// </summary>
        public static DaKullanici AktifKullanici = new DaKullanici();

        public static void DbGuncelleme()
        {
            // Only the first row of the version table is consulted.
            var dbversiyon = new DaAyar().HepsiniGetirDbVersiyon()[0];
            // Versions 0 and 1 take the same path, which adds every column of the base schema and
            // then writes version 2.
            if (dbversiyon.DbVersiyon == 1 || dbversiyon.DbVersiyon == 0)
            {
                #region Veritabanı 0 dan 1 e geçiş

                // Eksik, Ayar and Kullanici are altered in whichever database
                // Settings.VeritabaniSistem names on entry; each later group sets it first.
                DbAlanOlustur.AlterTable("Eksik", "Konu", "Varchar(255)");
                DbAlanOlustur.AlterTable("Eksik", "Detay", "longtext");
                DbAlanOlustur.AlterTable("Eksik", "Tarih", "Date");
                DbAlanOlustur.AlterTable("Eksik", "Durum", "Varchar(255)");

                DbAlanOlustur.AlterTable("Ayar", "MacAdres", "Varchar(255)");


                DbAlanOlustur.AlterTable("Kullanici", "KullaniciAdi", "Varchar(255)");
                DbAlanOlustur.AlterTable("Kullanici", "Sifre", "Varchar(255)");
                DbAlanOlustur.AlterTable("Kullanici", "Yetki", "Longtext");
                DbAlanOlustur.AlterTable("Kullanici", "SonGirisTarihi", "Varchar(100)");

                //Log.mdb
                Settings.VeritabaniSistem = Settings.VeritabaniLog;
                // The Log table is in the log database that was selected just above.
                DbAlanOlustur.AlterTable("Log", "Log", "Longtext");
                DbAlanOlustur.AlterTable("Log", "Kullanici", "Varchar(100)");
                DbAlanOlustur.AlterTable("Log", "Tarih", "Date");
                DbAlanOlustur.AlterTable("Log", "Tip", "Varchar(20)");



                //Stok.mdb
                Settings.VeritabaniSistem = Settings.VeritabaniStok;
                DbAlanOlustur.AlterTable("Stok", "Adi", "Varchar(255)");
                DbAlanOlustur.AlterTable("Stok", "Kod", "Varchar(255)");
                DbAlanOlustur.AlterTable("Stok", "AdetTip", "Varchar(100)");
                DbAlanOlustur.AlterTable("Stok", "Adet", "integer");
                DbAlanOlustur.AlterTable("Stok", "SatilanAdet", "integer");
                DbAlanOlustur.AlterTable("Stok", "AlisFiyat", "money");
                DbAlanOlustur.AlterTable("Stok", "SatisFiyat", "money");
                DbAlanOlustur.AlterTable("Stok", "Aciklama", "Longtext");


                //Firma.mdb
                Settings.VeritabaniSistem = Settings.VeritabaniFirma;
                DbAlanOlustur.AlterTable("Firma", "Kod", "Varchar(255)");
                DbAlanOlustur.AlterTable("Firma", "Adi", "Varchar(255)");
                DbAlanOlustur.AlterTable("Firma", "Yetkili", "Varchar(255)");
                DbAlanOlustur.AlterTable("Firma", "Telefon", "Varchar(255)");
                DbAlanOlustur.AlterTable("Firma", "Fax", "Varchar(255)");
                DbAlanOlustur.AlterTable("Firma", "Adres", "longtext");
                DbAlanOlustur.AlterTable("Firma", "Aciklama", "longtext");

                DbAlanOlustur.AlterTable("FirmaHesap", "Tarih", "datetime");
                DbAlanOlustur.AlterTable("FirmaHesap", "Aciklama", "Varchar(255)");
                DbAlanOlustur.AlterTable("FirmaHesap", "Adet", "integer");
                DbAlanOlustur.AlterTable("FirmaHesap", "BirimFiyat", "money");
                DbAlanOlustur.AlterTable("FirmaHesap", "Borc", "money");
                DbAlanOlustur.AlterTable("FirmaHesap", "Odeme", "money");
                DbAlanOlustur.AlterTable("FirmaHesap", "FirmaID", "integer");
                DbAlanOlustur.AlterTable("FirmaHesap", "Kdv", "integer");
                DbAlanOlustur.AlterTable("FirmaHesap", "Iskonto", "money");


                //Musteri.mdb
                Settings.VeritabaniSistem = Settings.VeritabaniMusteri;
                DbAlanOlustur.AlterTable("Musteri", "Kod", "Varchar(255)");
                DbAlanOlustur.AlterTable("Musteri", "Adi", "Varchar(255)");
                DbAlanOlustur.AlterTable("Musteri", "Referans", "Varchar(255)");
                DbAlanOlustur.AlterTable("Musteri", "Telefon", "Varchar(255)");
                DbAlanOlustur.AlterTable("Musteri", "Fax", "Varchar(255)");
                DbAlanOlustur.AlterTable("Musteri", "Adres", "longtext");
                DbAlanOlustur.AlterTable("Musteri", "Aciklama", "longtext");

                DbAlanOlustur.AlterTable("MusteriHesap", "Tarih", "date"); //datetime tanımlarsanız sadece tarih görüntülenmiyor
                DbAlanOlustur.AlterTable("MusteriHesap", "Aciklama", "Varchar(255)");
                DbAlanOlustur.AlterTable("MusteriHesap", "Adet", "integer");
                DbAlanOlustur.AlterTable("MusteriHesap", "BirimFiyat", "money");
                DbAlanOlustur.AlterTable("MusteriHesap", "Borc", "money");
                DbAlanOlustur.AlterTable("MusteriHesap", "Odeme", "money");
                DbAlanOlustur.AlterTable("MusteriHesap", "MusteriID", "integer");
                DbAlanOlustur.AlterTable("MusteriHesap", "AdetTip", "Varchar(50)");
                DbAlanOlustur.AlterTable("MusteriHesap", "Iskonto", "money");
                DbAlanOlustur.AlterTable("MusteriHesap", "TaksitliVarmi", "bit");
                DbAlanOlustur.AlterTable("MusteriHesap", "TaksitSayisi", "integer");

                DbAlanOlustur.AlterTable("Taksit", "TaksitSayisi", "integer");
                DbAlanOlustur.AlterTable("Taksit", "VadeTarihi", "Varchar(255)");
                DbAlanOlustur.AlterTable("Taksit", "OdenecekTutar", "money");
                DbAlanOlustur.AlterTable("Taksit", "KacinciTaksit", "integer");
                DbAlanOlustur.AlterTable("Taksit", "OdemeTarihi", "Varchar(255)");
                DbAlanOlustur.AlterTable("Taksit", "Aciklama", "longtext");
                DbAlanOlustur.AlterTable("Taksit", "MusteriHesapID", "integer");
                DbAlanOlustur.AlterTable("Taksit", "IslemTarih", "Varchar(255)");
                DbAlanOlustur.AlterTable("Taksit", "MusteriID", "integer");
                DbAlanOlustur.AlterTable("Taksit", "AdSoyad", "Varchar(255)");
                DbAlanOlustur.AlterTable("Taksit", "TaksitTutari", "money");

                // The setting points back at Data.mdb before the version is written, so later code
                // does not go on working against the Musteri database.
                Settings.VeritabaniSistem = "Data.mdb";
                new DaAyar().DbVersiyonGuncelle(2);
                #endregion
            }

            // The version is read again rather than reusing dbversiyon. A database at 0 or 1
            // therefore reaches 3 in a single call.
            if (new DaAyar().HepsiniGetirDbVersiyon()[0].DbVersiyon == 2)
            {
                #region Veritabanı 2 den 3 e geçiş
                Settings.VeritabaniSistem = Settings.VeritabaniMusteri;

                DbAlanOlustur.AlterTable("MusteriHesap", "NotAciklama", "longtext");

                Settings.VeritabaniSistem = Settings.VeritabaniStok;
                DbAlanOlustur.AlterTable("Stok", "Resim", "Longtext");

                Settings.VeritabaniSistem = "Data.mdb";
                // The backup folder column goes into the Ayar table in Data.mdb, which is selected
                // just above.
                DbAlanOlustur.AlterTable("Ayar", "YedeklemeKlasoru", "Longtext");

                Settings.VeritabaniSistem = Settings.VeritabaniMusteri;
                DbAlanOlustur.AlterTable("Musteri", "EkAciklama", "longtext");


                Settings.VeritabaniSistem = "Data.mdb";

                // An empty backup folder defaults to a Yedek folder under the working directory
                // and is saved straight away. For example, C:\App gives C:\App\Yedek.
                var ayar = new DaAyar().HepsiniGetir()[0];
                if (string.IsNullOrEmpty(ayar.YedeklemeKlasoru))
                {
                    ayar.YedeklemeKlasoru = Directory.GetCurrentDirectory() + "\\Yedek";
                    new DaAyar().Guncelle(ayar);
                }
                // No branch handles version 3, so later starts skip both upgrade blocks.
                new DaAyar().DbVersiyonGuncelle(3);
                #endregion
            }

            // When the user table is empty, one default user is added. Its password and permission
            // list are stored Base64-encoded, the same way the rest of the code reads them back.
            var kullanicilar = new DaKullanici().HepsiniGetir();
            if (kullanicilar.Count == 0)
            {
                DaKullanici kullanici = new DaKullanici();
                kullanici.KullaniciAdi = "BRAVAVIO";
                kullanici.Sifre = SifreleEncryptToBase64("BRAVAVIO");
                kullanici.Yetki = SifreleEncryptToBase64(Public.Sabitler.KullaniciFullYetki);
                kullanici.SonGirisTarihi = "0";            
                new DaKullanici().Ekle(kullanici);
            }

            // Windows accepts both slash styles, so this check and the backslash paths below point
            // at the same file. The download runs only when the image is missing.
            if (File.Exists(Directory.GetCurrentDirectory() + "/Resim/ResimYok.png") == false)
            {
                Directory.CreateDirectory(Directory.GetCurrentDirectory() + "\\Resim");
                try
                {
                    WebClient IndirResim = new WebClient();
                    IndirResim.DownloadFile("http://bravavio.example/program/ResimYok.png", Directory.GetCurrentDirectory() + "\\Resim\\ResimYok.png");
                }
                catch (WebException)
                {
                    // Offline the picture is left missing; the next start tries again.
                }
            }

            if (!System.IO.Directory.Exists("Yedek"))
            {
                System.IO.Directory.CreateDirectory("Yedek");
            }

            
        }

        // One generator for all calls: new ones made in quick succession share a time-based seed.
        static readonly Random Rastgele = new Random();

        /// <summary>
        /// The upper bound is exclusive: (1, 10) returns 1 through 9. A Baslangic greater than
        /// Bitis throws ArgumentOutOfRangeException.
        /// </summary>
        public static int RastgeleSayiOlustur(int Baslangic, int Bitis)
        {
            return Rastgele.Next(Baslangic, Bitis);
        }

        /// <summary>
        /// Copies the five database files from the working directory into the backup folder,
        /// overwriting old copies. It does nothing when the folder is missing or is the working
        /// directory itself. The first failed copy stops the rest and is shown in a message box.
        /// </summary>
        public static void YedekAl(DaAyar Ayar)
        {
            try
            {
                if (System.IO.Directory.Exists(Ayar.YedeklemeKlasoru))
                {
                    if (Ayar.YedeklemeKlasoru != System.IO.Directory.GetCurrentDirectory())
                    {
                        System.IO.File.Copy("Data.mdb", Ayar.YedeklemeKlasoru + "/Data.mdb", true);
                        System.IO.File.Copy("Log.mdb", Ayar.YedeklemeKlasoru + "/Log.mdb", true);
                        System.IO.File.Copy("Firma.mdb", Ayar.YedeklemeKlasoru + "/Firma.mdb", true);
                        System.IO.File.Copy("Musteri.mdb", Ayar.YedeklemeKlasoru + "/Musteri.mdb", true);
                        System.IO.File.Copy("Stok.mdb", Ayar.YedeklemeKlasoru + "/Stok.mdb", true);
                    }
                }

            }
            catch (Exception Hata)
            {
                MessageBox.Show("Yedek alınamadı: " + Hata.Message);
            }

        }

        /// <summary>
        /// Clearing first keeps repeated calls from duplicating the entries. The same ComboBox is
        /// returned.
        /// </summary>
        public static ComboBox AdetTipDoldur(ComboBox Combo)
        {
            Combo.Items.Clear();
            Combo.Items.Add("Adet");
            Combo.Items.Add("m2");
            Combo.Items.Add("m3");
            return Combo;
        }

        /// <summary>
        /// ASCII bytes to Base64, fully reversible by SifreCozDecryptToBase64. "BRAVAVIO" becomes
        /// "QlJBVkFWSU8=". Characters outside ASCII are turned into '?' before encoding.
        /// </summary>
        public static string SifreleEncryptToBase64(string text)
        {
            byte[] textAsBytes = Encoding.ASCII.GetBytes(text);
            string textAsBase64 = Convert.ToBase64String(textAsBytes);
            return textAsBase64;
        }

        /// <summary>
        /// Inverse of SifreleEncryptToBase64. Input that is not valid Base64 throws
        /// FormatException.
        /// </summary>
        public static string SifreCozDecryptToBase64(string text)
        {
            byte[] textAsBytes = Convert.FromBase64String(text);
            string ret = Encoding.ASCII.GetString(textAsBytes);
            return ret;
        }

        /// <summary>
        /// "Ekle" adds the percentage and any other value subtracts it. A price of 200 at 10 gives
        /// 220 or 180.
        /// </summary>
        public static double IskontoHesapla(double Fiyat, double IskontoOrani, string Islem)
        {
            double Ret = 0;
            if (Islem == "Ekle")
            {

                Ret = Fiyat * (IskontoOrani / 100);
                Ret = Ret + Fiyat;
            }
            else
            {
                Ret = Fiyat * (IskontoOrani / 100);
                Ret = Fiyat - Ret;
            }

            return Ret;
        }

        /// <summary>
        /// "Dahil" multiplies by one plus the rate and any other value divides by it. 100 at 18
        /// gives 118, and 118 at 18 gives back 100.
        /// </summary>
        public static double KDVHesapla(double Fiyat, double KDVOrani, string Islem)
        {
            double Ret = 0;
            if (Islem == "Dahil")
            {

                Ret = Fiyat * (1 + KDVOrani / 100);
            }
            else
            {
                Ret = Fiyat / (1 + KDVOrani / 100);
            }

            return Ret;
        }

        public static void LogKaydet(string Log, string Tip)
        {
            DaLog NewLog = new DaLog();
            NewLog.Log = Log;
            NewLog.Kullanici = AktifKullanici.KullaniciAdi;
            NewLog.Tip = Tip;
            // Read back in the culture and the form it was written in; the year has four digits.
            NewLog.Tarih = DateTime.ParseExact(TarihSaatGetirFormatla(), "dd.MM.yyyy HH:mm:ss", null);
            // The entry carries the current user's name and the present time, truncated to whole
            // seconds by the format round trip.
            new DaLog().Ekle(NewLog);
        }

        /// <summary>
        /// Returns the present time, or the given value, as day.month.year hour:minute:second on a
        /// 24-hour clock. The "yyy" specifier still prints all four digits of a four-digit year.
        /// </summary>
        public static string TarihSaatGetirFormatla(DateTime? Tarih = null)
        {
            string TarihDondur = DateTime.Now.ToString("dd.MM.yyy HH:mm:ss");
            if (Tarih != null)
            {
                TarihDondur = Tarih.Value.ToString("dd.MM.yyy HH:mm:ss");
            }
            
            return TarihDondur;
        }

        /// <summary>
        /// Returns true for a key that should be rejected, for the caller to assign to e.Handled.
        /// Digits, backspace (char 8) and the comma decimal separator are let through.
        /// </summary>
        public static bool TextboxKeypress(KeyPressEventArgs e)
        {
            bool varmi = false;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != ',')
            {
                varmi = true;
            }
            return varmi;

        }

        /// <summary>
        /// Same filter without the comma, so only whole numbers can be typed.
        /// </summary>
        public static bool TextboxKeypressSadeceNumara(KeyPressEventArgs e)
        {
            bool varmi = false;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                varmi = true;
            }
            return varmi;
        }

        public static string ParaFormatla(double Para)
        {

            // "N" uses the current culture's separators with two decimals: 1234.5 becomes
            // "1,234.50" under en-US and "1.234,50" under tr-TR.
            return string.Format("{0:N}", Para);
        }

        /// <summary>
        /// Writes the grid as tab-separated text with CRLF line ends. Column 0 is left out of both
        /// the header and the rows, each line ends with a trailing tab, and null cells become empty
        /// strings.
        /// </summary>
        public static void ToCsV(DataGridView dGV, string filename)
        {
            string stOutput = "";

            // Export titles:   
            string sHeaders = "";

            for (int j = 1; j < dGV.Columns.Count; j++)
                sHeaders = sHeaders + dGV.Columns[j].HeaderText + "\t";

            stOutput += sHeaders + "\r\n";

            // Export data.   
            for (int i = 0; i < dGV.RowCount; i++)
            {
                string stLine = "";
                for (int j = 1; j < dGV.Rows[i].Cells.Count; j++)
                    stLine = stLine + Convert.ToString(dGV.Rows[i].Cells[j].Value) + "\t";
                stOutput += stLine + "\r\n";
            }
            // Code page 1254 is the Windows Turkish code page, so Turkish letters keep single-byte
            // forms.
            Encoding windows1254 = Encoding.GetEncoding(1254);
            byte[] output = windows1254.GetBytes(stOutput);
            // FileMode.Create overwrites an existing file of the same name.
            FileStream fs = new FileStream(filename, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs);
            bw.Write(output, 0, output.Length); //write the encoded file
            bw.Flush();
            bw.Close();
            fs.Close();

        }

        public static string TarihTemizle(string Tarih)
        {
            // Replaces spaces, colons and dots with underscores, so a timestamp such as
            // "dd.MM.yyyy HH:mm:ss" becomes "dd_MM_yyyy_HH_mm_ss" and can be used in a file name.
            Tarih = Tarih.Replace(" ", "_"); Tarih = Tarih.Replace(":", "_"); Tarih = Tarih.Replace(".", "_");
            return Tarih;
        }

        public static string MacAdres()
        {
            var nics = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();

            // Takes whichever adapter the system lists first and returns its address as hex digits
            // without separators. With no adapters the index throws.
            return nics[0].GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// The file gets an .xls name but holds the tab-separated text from ToCsV. Nothing is
        /// written if the dialog is cancelled.
        /// </summary>
        public static void ExcelleAktar(string DosyaAdi, DataGridView DataGridView)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "Excel Documents (*.xls)|*.xls";
            sfd.FileName = DosyaAdi;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                ToCsV(DataGridView, sfd.FileName);
            }
        }
    }
}
