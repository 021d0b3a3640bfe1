using System.IO;
using System.Linq;
using System.Windows.Forms;
using Esnaf;
using Esnaf.DataAccess;
using Xunit;

namespace Esnaf.Tests
{
    public class GirisTestleri : Ortam
    {
        // Giris itself upgrades the shipped databases when it loads.
        public GirisTestleri() : base(false) { }

        Giris GirisAc(string kullaniciAdi, string sifre)
        {
            var giris = new Giris();
            giris.Show();
            Bul<TextBox>(giris, "textBoxKullaniciAdi").Text = kullaniciAdi;
            Bul<TextBox>(giris, "textBoxSifre").Text = sifre;
            return giris;
        }

        [Fact]
        public void BosAlanVeYanlisSifreReddedilir()
        {
            Public.AktifKullanici = new DaKullanici();
            foreach (var deneme in new[] { new[] { "BRAVAVIO", "" }, new[] { "", "BRAVAVIO" }, new[] { "BRAVAVIO", "yanlis" } })
            {
                Giris giris = GirisAc(deneme[0], deneme[1]);
                bool mesaj = false;
                Acilinca<Form>(form => { mesaj = !(form is MusteriYonetim); form.DialogResult = DialogResult.OK; });
                Bul<Button>(giris, "buttonGiris").PerformClick();
                HataYok();

                Assert.True(mesaj);
                Assert.True(giris.Visible);
                Assert.Null(Public.AktifKullanici.KullaniciAdi);
                Assert.Empty(Application.OpenForms.OfType<MusteriYonetim>());
                giris.Dispose();
            }
            Assert.Equal("0", new DaKullanici().HepsiniGetir().Single().SonGirisTarihi);
            Assert.Empty(Directory.GetFiles(Path.Combine(Klasor, "Yedek")));
        }

        [Fact]
        public void VarsayilanKullaniciGirerYedekAlinirVeAnaEkranAcilir()
        {
            Giris giris = GirisAc("BRAVAVIO", "BRAVAVIO");
            MusteriYonetim anaEkran = null;
            Acilinca<MusteriYonetim>(form => { anaEkran = form; form.DialogResult = DialogResult.Cancel; });
            Bul<Button>(giris, "buttonGiris").PerformClick();
            HataYok();

            Assert.NotNull(anaEkran);
            Assert.True(giris.IsDisposed);
            Assert.Equal("BRAVAVIO", Public.AktifKullanici.KullaniciAdi);
            DaKullanici kayitli = new DaKullanici().HepsiniGetir().Single();
            Assert.NotEqual("0", kayitli.SonGirisTarihi);
            Assert.Equal(Public.AktifKullanici.SonGirisTarihi, kayitli.SonGirisTarihi);
            string[] yedekler = Directory.GetFiles(Path.Combine(Klasor, "Yedek")).Select(Path.GetFileName).OrderBy(d => d).ToArray();
            Assert.Equal(new[] { "Data.mdb", "Firma.mdb", "Log.mdb", "Musteri.mdb", "Stok.mdb" }, yedekler);
        }
    }
}
