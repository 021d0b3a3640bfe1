/*
 * Drives the customer management screen end to end. Each test seeds customers, account lines and
 * stock through the data classes, then opens the screen with Ac. It works the controls by their
 * names and checks both the stored rows and what the screen shows. Modal message boxes and dialogs
 * are answered in advance with Cevapla or Acilinca, whose timers fire while a click is blocked,
 * and HataYok rethrows any exception raised in those callbacks. The expected money strings assume
 * a culture that groups thousands with dots and uses a comma for decimals.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Esnaf;
using Esnaf.DataAccess;
using Xunit;

namespace Esnaf.Tests
{
    /// <summary>
    /// Every test gets the fresh folder of copied databases prepared by the Ortam constructor, so
    /// counts and totals start from the same state each time.
    /// </summary>
    public class MusteriYonetimTestleri : Ortam
    {
        /// <summary>
        /// Set by Ac. K and Hesaplar search under it, so they only work after Ac has run.
        /// </summary>
        MusteriYonetim Ekran;

        /// <summary>
        /// Show fires the form's load handling, and DoEvents lets queued messages finish, so lists
        /// and totals are filled before the test reads them.
        /// </summary>
        MusteriYonetim Ac()
        {
            Ekran = new MusteriYonetim();
            Ekran.Show();
            Application.DoEvents();
            return Ekran;
        }

        /// <summary>
        /// Searches the screen's whole control tree by name. Single fails the test if the name is
        /// missing or appears twice.
        /// </summary>
        T K<T>(string ad) where T : Control { return Bul<T>(Ekran, ad); }

        /// <summary>
        /// Returns the ID of the newest customer with that name, found by ordering by ID and taking
        /// the last one, so account lines can be tied to it. The phone "555" is what a later test
        /// reads back from the info box.
        /// </summary>
        static int MusteriEkle(string adi)
        {
            new DaMusteri().Ekle(new DaMusteri { Adi = adi, Telefon = "555", Kod = "", EkAciklama = "" });
            return new DaMusteri().HepsiniGetir(null, null, adi, null, "ID").Last().ID;
        }

        /// <summary>
        /// Writes an account line straight through the data layer, bypassing the screen. Borc and
        /// odeme are stored exactly as given rather than worked out from adet and fiyat.
        /// </summary>
        static void HesapEkle(int musteriID, string aciklama, int adet, double fiyat, double borc, double odeme, DateTime tarih, double iskonto = 0)
        {
            new DaMusteriHesap().Ekle(new DaMusteriHesap { MusteriID = musteriID, Aciklama = aciklama, Adet = adet, BirimFiyat = fiyat, Borc = borc, Odeme = odeme, Tarih = tarih, AdetTip = "Adet", Iskonto = iskonto, NotAciklama = "" });
        }

        /// <summary>
        /// Each item gets 100 in stock and its name as its code. satilanAdet gives a known sold
        /// count, so quantities returned to stock can be measured.
        /// </summary>
        static void StokEkle(string adi, double satisFiyat, int satilanAdet = 0)
        {
            new DaStok().Ekle(new DaStok { Adi = adi, Kod = adi, Adet = 100, SatisFiyat = satisFiyat, SatilanAdet = satilanAdet, AdetTip = "Adet", Aciklama = "", Resim = "" });
        }

        /// <summary>
        /// Matches the whole name. Single fails if the item is missing or duplicated, which shows
        /// that an unknown item was added exactly once.
        /// </summary>
        static DaStok Stok(string adi) { return new DaStok().HepsiniGetirEsittir(null, adi, null).Single(); }

        /// <summary>
        /// The open customer's account grid; the tests expect its rows newest first.
        /// </summary>
        DataGridView Hesaplar { get { return K<DataGridView>("dataGridViewMusteriHesap"); } }

        [Fact]
        public void MusteriEkleme_AdVeTelefonIster()
        {
            Ac();
            K<TabControl>("tabControl1").SelectedIndex = 1;
            // Two attempts, one without a name and one without a phone. Each must be refused with
            // a message and store nothing.
            foreach (var deneme in new[] { new[] { "", "555" }, new[] { "Ayşe Demir", "" } })
            {
                K<TextBox>("textBoxEkleAdi").Text = deneme[0];
                K<TextBox>("textBoxEkleTelefon").Text = deneme[1];
                // Queued before the click because PerformClick stays blocked inside the message
                // box until the timer answers it.
                Cevapla(DialogResult.OK);
                K<Button>("buttonEkleKaydet").PerformClick();
                // Rethrows any exception raised while the message box was being answered.
                HataYok();
                Assert.Empty(new DaMusteri().HepsiniGetir(null, null, null, null, "ID"));
            }

            // The name box still holds the value from the last loop pass, so filling the phone is
            // enough for a valid save.
            K<TextBox>("textBoxEkleTelefon").Text = "0532 111 22 33";
            K<TextBox>("textBoxEkleAdres").Text = "Çarşı Cad. 5";
            K<Button>("buttonEkleKaydet").PerformClick();

            DaMusteri musteri = new DaMusteri().HepsiniGetir(null, null, null, null, "ID").Single();
            Assert.Equal("Ayşe Demir", musteri.Adi);
            Assert.Equal("0532 111 22 33", musteri.Telefon);
            Assert.Equal("Çarşı Cad. 5", musteri.Adres);
            // After a save the screen returns to the first tab, lists the new customer and clears
            // the entry box.
            Assert.Equal(0, K<TabControl>("tabControl1").SelectedIndex);
            Assert.Equal("Ayşe Demir", K<DataGridView>("dataGridViewFiltreleMusteri").Rows[0].Cells["Adı"].Value);
            Assert.Equal("", K<TextBox>("textBoxEkleAdi").Text);
            Assert.True(LogVar(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı yeni müşteri (Ayşe Demir) ekledi."));
        }

        [Fact]
        public void AdaGoreSuzme_TekEslesmeKendiliginden_Acilir()
        {
            MusteriEkle("Ahmet Yılmaz");
            MusteriEkle("Ahmet Kaya");
            MusteriEkle("Mehmet Öz");
            Ac();
            var liste = K<DataGridView>("dataGridViewFiltreleMusteri");

            // Setting Text runs the filter. The two matches come back sorted by name.
            K<TextBox>("textBoxFiltreleFirmaAdi").Text = "Ahmet";
            Assert.Equal(new[] { "Ahmet Kaya", "Ahmet Yılmaz" }, liste.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Adı"].Value));

            K<TextBox>("textBoxFiltreleFirmaAdi").Text = "Meh";
            // With exactly one match the customer loads without a click: its name fills the info
            // box and the group box title.
            Assert.Equal(1, liste.Rows.Count);
            Assert.Equal("Mehmet Öz", K<TextBox>("textBoxBilgiAdi").Text);
            Assert.Equal("Mehmet Öz", K<GroupBox>("groupBoxMusteriBilgisi").Text);
        }

        [Fact]
        public void MusteriAcma_BilgiHesapEnYeniUsteToplamlarVeGenelToplamlar()
        {
            int ali = MusteriEkle("Ali Can");
            int veli = MusteriEkle("Veli Tan");
            // First customer: 100 owed and 30 paid, a balance of 70. Second customer: 1000 owed
            // and 200 paid, a balance of 800.
            HesapEkle(ali, "Çay", 2, 50, 100, 0, new DateTime(2026, 3, 1, 10, 0, 0));
            HesapEkle(ali, "Ödeme", 0, 0, 0, 30, new DateTime(2026, 3, 2, 11, 0, 0));
            HesapEkle(veli, "Şeker", 1, 1000, 1000, 200, new DateTime(2026, 3, 3, 12, 0, 0));
            Ac();

            // A filter with a single match loads that customer, which fills the info boxes, the
            // account grid and the customer's totals.
            K<TextBox>("textBoxFiltreleFirmaAdi").Text = "Ali";
            Assert.Equal("555", K<TextBox>("textBoxBilgiTelefon").Text);
            // Newest entry first, so the payment dated a day after the purchase sits in row 0.
            Assert.Equal(new[] { "Ödeme", "Çay" }, Hesaplar.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Açıklama"].Value));
            // The date column holds only the short date; the time of day is kept out of it.
            Assert.Equal(new DateTime(2026, 3, 1).ToShortDateString(), Hesaplar.Rows[1].Cells["Tarih"].Value);
            Assert.Equal("100,00 TL", Hesaplar.Rows[1].Cells["Borç"].Value);
            Assert.Equal("100,00 TL", K<TextBox>("textBoxBorcToplam").Text);
            Assert.Equal("30,00 TL", K<TextBox>("textBoxOdemeToplam").Text);
            Assert.Equal("70,00 TL", K<TextBox>("textBoxBakiyeToplam").Text);
            // The bottom totals cover every customer, not just the open one: 100 + 1000 = 1100, 30
            // + 200 = 230, and 1100 − 230 = 870.
            Assert.Equal("1.100,00 TL", K<TextBox>("textBoxToplamBorc").Text);
            Assert.Equal("230,00 TL", K<TextBox>("textBoxToplamOdeme").Text);
            Assert.Equal("870,00 TL", K<TextBox>("textBoxToplamBakiye").Text);
            // The totals close their connections: the process holds no Musteri.mdb open.
            var ls = Process.Start(new ProcessStartInfo("ls", "-l /proc/" + Process.GetCurrentProcess().Id + "/fd") { RedirectStandardOutput = true, UseShellExecute = false });
            // ls -l on the process's fd folder shows where each open descriptor points, so the
            // database path must not appear in its output.
            Assert.DoesNotContain(Path.Combine(Klasor, "Musteri.mdb"), ls.StandardOutput.ReadToEnd());
        }

        [Fact]
        public void MusteriDuzenlemeVeHesaplariylaSilme()
        {
            int ali = MusteriEkle("Ali Can");
            int veli = MusteriEkle("Veli Tan");
            HesapEkle(ali, "Çay", 2, 50, 100, 0, DateTime.Now);
            HesapEkle(veli, "Şeker", 1, 10, 10, 0, DateTime.Now);
            Ac();
            var liste = K<DataGridView>("dataGridViewFiltreleMusteri");
            // Customers are listed by name, so row 1 is the second customer. The click event loads
            // that customer for editing.
            liste.CurrentCell = liste.Rows[1].Cells["Adı"];
            Olay(liste, "OnClick", EventArgs.Empty);

            K<TextBox>("textBoxBilgiTelefon").Text = "0212 000 00 00";
            K<TextBox>("textBoxEkAciklama").Text = "Veresiye ayda bir";
            // The save confirms with a message box, which must be answered before PerformClick
            // returns.
            Cevapla(DialogResult.OK);
            K<Button>("buttonMusteriDuzenleKaydet").PerformClick();
            HataYok();
            // Reads the record back by ID to show the edit was stored, not only displayed.
            DaMusteri kayitli = new DaMusteri().HepsiniGetir(veli, null, null, null, "ID").Single();
            Assert.Equal("0212 000 00 00", kayitli.Telefon);
            Assert.Equal("Veresiye ayda bir", kayitli.EkAciklama);
            Assert.True(LogVar(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (Veli Tan) güncelledi."));

            // The screen is activated again as the message box closes, before the deletion goes on.
            Acilinca<Form>(kutu => { kutu.DialogResult = DialogResult.Yes; Olay(Ekran, "OnActivated", EventArgs.Empty); });
            // Answered Yes by the callback queued above. The deletion removes the customer and all
            // of that customer's account lines, while the other customer's line stays.
            K<Button>("buttonMusteriDuzenlesil").PerformClick();
            HataYok();
            Assert.Empty(new DaMusteri().HepsiniGetir(veli, null, null, null, "ID"));
            Assert.Empty(new DaMusteriHesap().HepsiniGetir(null, veli, "ID"));
            Assert.Single(new DaMusteriHesap().HepsiniGetir(null, ali, "ID"));
            Assert.True(LogVar(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (Veli Tan) sildi."));
        }

        [Fact]
        public void HesabaEkleme_StoktakiSatilanArtarBilinmeyenStogaEklenir()
        {
            MusteriEkle("Ali Can");
            StokEkle("Çivi", 0);
            Ac();
            var aciklama = K<ComboBox>("comboBoxMusteriHesapAciklama");

            // Choosing the stock item fills quantity 1 and its price; typing works the debt out.
            aciklama.SelectedIndex = -1;
            // Going through -1 first makes selecting item 0 raise the change event even if item 0
            // was already selected.
            aciklama.SelectedIndex = 0;
            Assert.Equal(new object[] { "Adet", "m2", "m3" }, K<ComboBox>("comboBoxAdetTip").Items.Cast<object>());
            Assert.Equal("1", K<TextBox>("textBoxMusteriHesapAdet").Text);
            // The debt is taken before the payment: 3 × (10 − 1) = 27, and 5 paid leaves 22.
            Yaz(K<TextBox>("textBoxMusteriHesapAdet"), "3");
            Yaz(K<TextBox>("textBoxMusteriHesapBirimFiyat"), "10");
            Yaz(K<TextBox>("textBoxMusteriHesapIskonto"), "1");
            Yaz(K<TextBox>("textBoxMusteriHesapOdeme"), "5");
            // Borç is recomputed on each key release and shown without the currency suffix. The
            // payment does not lower it.
            Assert.Equal("27,00", K<TextBox>("textBoxMusteriHesapBorc").Text);
            // Saving stores the typed values, adds 3 to the item's sold count and writes the typed
            // price back as the item's sale price.
            K<Button>("buttonMusteriHesapKaydet").PerformClick();

            DaMusteriHesap hesap = new DaMusteriHesap().HepsiniGetir(null, null, "ID").Single();
            Assert.Equal("Çivi", hesap.Aciklama);
            Assert.Equal(3, hesap.Adet);
            Assert.Equal(27, hesap.Borc);
            Assert.Equal(5, hesap.Odeme);
            Assert.Equal(1, hesap.Iskonto);
            // The balance is debt minus payment: 27 − 5 = 22.
            Assert.Equal("22,00 TL", K<TextBox>("textBoxBakiyeToplam").Text);
            // The entry is stamped with the current day, not with a chosen date.
            Assert.Equal(DateTime.Today, hesap.Tarih.Date);
            Assert.Equal(3, Stok("Çivi").SatilanAdet);
            Assert.Equal(10, Stok("Çivi").SatisFiyat);
            Assert.True(LogVar(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı Ali Can müşterisine yeni (Çivi) hesap ekledi."));

            // An item that is not in stock. Saving it asks whether to add it, and the question is
            // answered Yes below.
            aciklama.Text = "Vida";
            Yaz(K<TextBox>("textBoxMusteriHesapAdet"), "4");
            Yaz(K<TextBox>("textBoxMusteriHesapBirimFiyat"), "2");
            Yaz(K<TextBox>("textBoxMusteriHesapIskonto"), "0");
            Yaz(K<TextBox>("textBoxMusteriHesapOdeme"), "0");
            Cevapla(DialogResult.Yes);
            K<Button>("buttonMusteriHesapKaydet").PerformClick();
            HataYok();

            // The new stock item takes the entry's quantity as its sold count and the entry's
            // price as its sale price. The entry's debt is 4 × 2 = 8.
            DaStok vida = Stok("Vida");
            Assert.Equal(4, vida.SatilanAdet);
            Assert.Equal(2, vida.SatisFiyat);
            Assert.Equal(8, new DaMusteriHesap().HepsiniGetir(null, null, "ID DESC")[0].Borc);
            Assert.Equal(new[] { "Vida", "Çivi" }, Hesaplar.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Açıklama"].Value));
        }

        /// <summary>
        /// Makes a cell of that row current so the double-click acts on it. An ordinary entry opens
        /// the edit panel, and an instalment entry opens its plan dialog.
        /// </summary>
        void SatiriCiftTikla(int satir)
        {
            Hesaplar.CurrentCell = Hesaplar.Rows[satir].Cells[2];
            Olay(Hesaplar, "OnDoubleClick", EventArgs.Empty);
        }

        [Fact]
        public void DuzenlemePaneli_KaydederVeSilinceAdetStogaDoner()
        {
            int ali = MusteriEkle("Ali Can");
            StokEkle("Çivi", 2, 10);
            // Çivi is 4 × 2 = 8 against a stock sold count of 10. Çay is newer, so it is row 0 in
            // the grid.
            HesapEkle(ali, "Çivi", 4, 2, 8, 0, new DateTime(2026, 5, 1, 9, 30, 0));
            HesapEkle(ali, "Çay", 1, 5, 5, 0, new DateTime(2026, 5, 2, 9, 30, 0));
            Ac();

            SatiriCiftTikla(0);
            var panel = K<Panel>("panelMusteriHesapGuncelle");
            Assert.True(panel.Visible);
            // Pressing the mouse on the panel leaves it in place; moving the mouse drags it along.
            Point yer = panel.Location;
            Olay(panel, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal(yer, panel.Location);
            Olay(panel, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 15, 25, 0));
            Olay(panel, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 15, 25, 0));
            // The drag moves the panel by the pointer's travel: (15, 25) − (5, 5) = (10, 20).
            Assert.Equal(new Point(yer.X + 10, yer.Y + 20), panel.Location);
            Assert.Equal("Çay", K<ComboBox>("comboBoxMusteriHesapDuzenleAciklama").Text);
            // The new quantity 3 at the stored price 5 gives 15,00.
            Yaz(K<TextBox>("textBoxMusteriHesapDuzenleAdet"), "3");
            Assert.Equal("15,00", K<TextBox>("textBoxMusteriHesapDuzenleBorc").Text);
            K<TextBox>("textBoxMusteriHesapDuzenleOdeme").Text = "15";
            K<Button>("buttonMusteriHesapDuzenleKaydet").PerformClick();
            // The newest line by ID is the edited one. Its original date and time survive the
            // edit.
            DaMusteriHesap cay = new DaMusteriHesap().HepsiniGetir(null, ali, "ID DESC")[0];
            Assert.Equal(3, cay.Adet);
            Assert.Equal(15, cay.Borc);
            Assert.Equal(15, cay.Odeme);
            Assert.Equal(new DateTime(2026, 5, 2, 9, 30, 0), cay.Tarih);
            Assert.False(K<Panel>("panelMusteriHesapGuncelle").Visible);
            Assert.True(LogVar(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (Çay) hesap kaydını güncelledi."));

            // Deleting the Çivi line returns its 4 to stock, so the sold count goes 10 − 4 = 6,
            // and the grid refreshes to one row.
            SatiriCiftTikla(1);
            Cevapla(DialogResult.Yes);
            K<Button>("buttonMusteriHesapDuzenleSil").PerformClick();
            HataYok();
            Assert.Equal(new[] { "Çay" }, new DaMusteriHesap().HepsiniGetir(null, ali, "ID").Select(h => h.Aciklama));
            Assert.Equal(6, Stok("Çivi").SatilanAdet);
            Assert.Equal(1, Hesaplar.Rows.Count);
            Assert.True(LogVar(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (Çivi) hesap kaydını sildi."));
        }

        [Fact]
        public void SecilenleriSilmeVeOdendiIsaretleme()
        {
            int ali = MusteriEkle("Ali Can");
            StokEkle("Çivi", 2, 10);
            // Newest first the rows are Kahve (60 owed, 10 paid), Çay (10 owed) and Çivi (8 owed,
            // 4 taken from stock).
            HesapEkle(ali, "Çivi", 4, 2, 8, 0, new DateTime(2026, 5, 1));
            HesapEkle(ali, "Çay", 2, 5, 10, 0, new DateTime(2026, 5, 2));
            HesapEkle(ali, "Kahve", 3, 20, 60, 10, new DateTime(2026, 5, 3));
            Ac();

            // Rows: Kahve, Çay, Çivi. Çivi is deleted; Kahve is marked paid. The screen is activated
            // again as the message box closes, and the ticks stay.
            Hesaplar.Rows[2].Cells["Seç"].Value = true;
            Acilinca<Form>(kutu => { kutu.DialogResult = DialogResult.Yes; Olay(Ekran, "OnActivated", EventArgs.Empty); });
            K<Button>("buttonSecilileriSil").PerformClick();
            HataYok();
            Assert.Equal(new[] { "Kahve", "Çay" }, new DaMusteriHesap().HepsiniGetir(null, ali, "ID DESC").Select(h => h.Aciklama));
            // Deleting a ticked line returns its quantity to stock, as the edit panel does: 10 − 4
            // = 6.
            Assert.Equal(6, Stok("Çivi").SatilanAdet);
            Assert.True(LogVar(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (Çivi) hesap kaydını sildi."));

            // After the refresh Kahve is row 0 again. Marking it paid sets its payment equal to
            // its debt.
            Hesaplar.Rows[0].Cells["Seç"].Value = true;
            Cevapla(DialogResult.Yes);
            K<Button>("buttonSecilileriOde").PerformClick();
            HataYok();
            DaMusteriHesap kahve = new DaMusteriHesap().HepsiniGetir(null, ali, "ID DESC")[0];
            Assert.Equal(60, kahve.Borc);
            Assert.Equal(60, kahve.Odeme);
            // Only Çay stays unpaid: (60 − 60) + (10 − 0) = 10.
            Assert.Equal("10,00 TL", K<TextBox>("textBoxBakiyeToplam").Text);
        }

        [Fact]
        public void ListeyiYazdir_HesapListesiniSekmeliDosyayaYazar()
        {
            int ali = MusteriEkle("Ali Can");
            HesapEkle(ali, "Çay", 2, 50, 100, 0, new DateTime(2026, 3, 1, 10, 0, 0));
            HesapEkle(ali, "Şeker", 1, 7.5, 7.5, 7.5, new DateTime(2026, 3, 2, 11, 0, 0));
            Ac();
            string dosya = Path.Combine(Klasor, "Musteri_Ali Can.xls");

            // Exports the grid's header texts and formatted cell values, newest row first.
            Public.ToCsV(Hesaplar, dosya);

            // The file is read as code page 1254 and split on CRLF. Empty pieces are dropped, so a
            // trailing line break adds no row.
            string[] satirlar = Encoding.GetEncoding(1254).GetString(File.ReadAllBytes(dosya)).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Every cell, including the last, is followed by a tab.
            Assert.Equal("Seç\tTarih\tSaat\tAçıklama\tMiktar\tFiyat\tİskonto\tÖdeme\tBorç\tSatış Notu\t", satirlar[0]);
            // An unticked Seç prints as False, the quantity carries its unit, and the empty note
            // leaves two tabs at the end.
            Assert.Equal("False\t" + new DateTime(2026, 3, 2).ToShortDateString() + "\t11:00:00\tŞeker\t1 Adet\t7,50 TL\t0,00 TL\t7,50 TL\t7,50 TL\t\t", satirlar[1]);
            Assert.StartsWith("False\t" + new DateTime(2026, 3, 1).ToShortDateString() + "\t10:00:00\tÇay\t", satirlar[2]);
            // One header line plus one line per entry.
            Assert.Equal(3, satirlar.Length);
        }

        [Fact]
        public void TopluListeYazdir_SecilenMusterilerinBakiyesiYaziciya()
        {
            int ali = MusteriEkle("Ali Can");
            int veli = MusteriEkle("Veli Tan");
            MusteriEkle("Zeki Er");
            // First customer: 80 owed, 30 paid and a discount of 10, giving a balance of 50, so
            // the discount is not taken off again. Second customer: 1500 − 250,5 = 1249,50. The
            // third customer has no entries and stays unticked.
            HesapEkle(ali, "Cay", 2, 50, 80, 30, DateTime.Now, 10);
            HesapEkle(veli, "Seker", 1, 1500, 1500, 250.5, DateTime.Now);
            Ac();
            var liste = K<DataGridView>("dataGridViewFiltreleMusteri");
            // Rows are sorted by name, so rows 0 and 1 are the first two customers.
            liste.Rows[0].Cells["Seç"].Value = true;
            liste.Rows[1].Cells["Seç"].Value = true;
            string klasor = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(klasor);
            // CUPS-PDF names a file after the job's title, so a new print may overwrite an old file.
            var onceki = Directory.GetFiles(klasor, "*.pdf").ToDictionary(d => d, File.GetLastWriteTimeUtc);

            // Prints one numbered line per ticked customer. The test expects the output to appear
            // as a PDF in the folder above.
            K<Button>("buttonTopluListe").PerformClick();

            string metin = null;
            // Polls up to 120 times at 500 ms, about a minute, until a new or rewritten PDF
            // contains the second customer's line.
            for (int i = 0; i < 120 && (metin == null || !metin.Contains("Veli")); i++)
            {
                Thread.Sleep(500);
                string yeni = Directory.GetFiles(klasor, "*.pdf").FirstOrDefault(d => !onceki.ContainsKey(d) || onceki[d] != File.GetLastWriteTimeUtc(d));
                if (yeni != null)
                {
                    // The - argument makes pdftotext write to standard output. -layout keeps each
                    // printed line on one text line, so the patterns can match name, dashes and
                    // amount together.
                    var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + yeni + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    metin = pdftotext.StandardOutput.ReadToEnd();
                    pdftotext.WaitForExit();
                }
            }
            Assert.NotNull(metin);
            // Ali Can's line is the balance the screen shows for him.
            Assert.Equal("50,00 TL", K<TextBox>("textBoxBakiyeToplam").Text);
            Assert.Matches(@"1\.Ali Can\s+-+>\s+50,00 TL", metin);
            Assert.Matches(@"2\.Veli Tan\s+-+>\s+1\.249,50 TL", metin);
            Assert.DoesNotContain("Zeki", metin);
        }

        [Fact]
        public void Taksitlendirme_PlanOdemeVeCiftTiklaylaYenidenAcma()
        {
            MusteriEkle("Ali Can");
            // The sale price of 900 becomes the entry's debt once the item is chosen.
            StokEkle("Buzdolabı", 900);
            Ac();
            var aciklama = K<ComboBox>("comboBoxMusteriHesapAciklama");
            aciklama.SelectedIndex = -1;
            aciklama.SelectedIndex = 0;
            Yaz(K<TextBox>("textBoxMusteriHesapOdeme"), "300");
            // Ticking only marks the entry. The plan dialog opens when the entry is saved, which
            // is why the callback is queued after this line.
            K<CheckBox>("checkBoxTaksitlendir").Checked = true;
            Acilinca<MusteriHesapTaksitlendir>(ekran =>
            {
                var taksitler = Bul<DataGridView>(ekran, "dataGridViewTaksit");
                Assert.Equal("Ali Can", Bul<Label>(ekran, "labelMusteriAdi").Text);
                Assert.Equal("900,00 TL", Bul<Label>(ekran, "labelBorc").Text);
                // With no instalment count there is only a message.
                Cevapla(DialogResult.OK);
                Bul<Button>(ekran, "buttonTaksitOlustur").PerformClick();
                Assert.Equal(0, taksitler.Rows.Count);

                Bul<TextBox>(ekran, "textBoxTaksitSayisi").Text = "3";
                // The first due date falls on the last day of a month. Each later one must fall on
                // the following month's last day, even when that month is shorter.
                Bul<TextBox>(ekran, "textBoxIlkVadeTarihi").Text = new DateTime(2027, 1, 31).ToShortDateString();
                Bul<Button>(ekran, "buttonTaksitOlustur").PerformClick();
                Assert.Equal(3, taksitler.Rows.Count);
                // Pays the first two instalments; each payment is added to the entry's Odeme.
                foreach (int i in new[] { 0, 1 })
                {
                    taksitler.CurrentCell = taksitler.Rows[i].Cells[1];
                    Bul<Button>(ekran, "buttonTaksitOde").PerformClick();
                }
                // Cancel closes the dialog, yet the plan and the payments made in it are kept.
                ekran.DialogResult = DialogResult.Cancel;
            });
            K<Button>("buttonMusteriHesapKaydet").PerformClick();
            HataYok();

            DaMusteriHesap hesap = new DaMusteriHesap().HepsiniGetir(null, null, "ID").Single();
            Assert.True(hesap.TaksitliVarmi);
            Assert.Equal(3, hesap.TaksitSayisi);
            // The plan splits what is still owed after the down payment: (900 − 300) / 3.
            Assert.Equal(900, hesap.Borc);
            // A down payment of 300 plus two instalments of 200.
            Assert.Equal(700, hesap.Odeme);
            var plan = new DaTaksit().HepsiniGetir(null, null, hesap.ID, "KacinciTaksit");
            Assert.Equal(new[] { 1, 2, 3 }, plan.Select(t => t.KacinciTaksit));
            Assert.All(plan, t => Assert.Equal(200, t.TaksitTutari));
            Assert.Equal(new[] { new DateTime(2027, 1, 31), new DateTime(2027, 2, 28), new DateTime(2027, 3, 31) }.Select(t => t.ToShortDateString()), plan.Select(t => t.VadeTarihi));
            // A paid instalment owes nothing and carries its payment date. An unpaid one has an
            // empty payment date.
            Assert.Equal(0, plan[0].OdenecekTutar);
            Assert.NotEqual("", plan[0].OdemeTarihi);
            Assert.Equal("", plan[2].OdemeTarihi);
            Assert.All(plan, t => Assert.Equal("Ali Can", t.AdSoyad));
            Assert.True(LogVar(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı Ali Can müşterisinin (Buzdolabı) hesabını 3 taksite böldü."));
            // The main screen refreshes when the dialog gives it the focus back; Xvfb has no window
            // manager to activate it, so the test does.
            Olay(Ekran, "OnActivated", EventArgs.Empty);
            Assert.Equal("200,00 TL", K<TextBox>("textBoxBakiyeToplam").Text);

            // Double-clicking the entry opens its plan again; a paid instalment is not paid twice,
            // and paying the last one leaves nothing owed.
            int satir = -1;
            Acilinca<MusteriHesapTaksitlendir>(ekran =>
            {
                var taksitler = Bul<DataGridView>(ekran, "dataGridViewTaksit");
                // Recorded here and checked after the dialog closes, showing the plan reopens with
                // its three rows.
                satir = taksitler.Rows.Count;
                taksitler.CurrentCell = taksitler.Rows[0].Cells[1];
                // Paying the already paid first instalment only shows a message, which is answered
                // OK here.
                Cevapla(DialogResult.OK);
                Bul<Button>(ekran, "buttonTaksitOde").PerformClick();
                taksitler.CurrentCell = taksitler.Rows[2].Cells[1];
                // Paying the third instalment adds its 200: 700 + 200 = 900, the whole debt.
                Bul<Button>(ekran, "buttonTaksitOde").PerformClick();
                ekran.DialogResult = DialogResult.Cancel;
            });
            SatiriCiftTikla(0);
            HataYok();
            Assert.Equal(3, satir);
            Assert.Equal(900, new DaMusteriHesap().HepsiniGetir(hesap.ID, null, "ID").Single().Odeme);
            Olay(Ekran, "OnActivated", EventArgs.Empty);
            // 900 − 900 leaves a zero balance.
            Assert.Equal("0,00 TL", K<TextBox>("textBoxBakiyeToplam").Text);
        }
    }
}
