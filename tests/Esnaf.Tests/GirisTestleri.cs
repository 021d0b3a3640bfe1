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

        /// <summary>The default user's name and password, read from the database after a Giris has loaded.</summary>
        static string[] VarsayilanKullanici()
        {
            using (var giris = new Giris())
                giris.Show();
            DaKullanici kullanici = new DaKullanici().HepsiniGetir().Single();
            return new[] { kullanici.KullaniciAdi, Public.SifreCozDecryptToBase64(kullanici.Sifre) };
        }

        [Fact]
        public void BosAlanVeYanlisSifreReddedilir()
        {
            Public.AktifKullanici = new DaKullanici();
            string[] varsayilan = VarsayilanKullanici();
            foreach (var deneme in new[] { new[] { varsayilan[0], "" }, new[] { "", varsayilan[1] }, new[] { varsayilan[0], "yanlis" } })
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
            string[] varsayilan = VarsayilanKullanici();
            Giris giris = GirisAc(varsayilan[0], varsayilan[1]);
            MusteriYonetim anaEkran = null;
            Acilinca<MusteriYonetim>(form => { anaEkran = form; form.DialogResult = DialogResult.Cancel; });
            Bul<Button>(giris, "buttonGiris").PerformClick();
            HataYok();

            Assert.NotNull(anaEkran);
            Assert.True(giris.IsDisposed);
            Assert.Equal(varsayilan[0], Public.AktifKullanici.KullaniciAdi);
            DaKullanici kayitli = new DaKullanici().HepsiniGetir().Single();
            Assert.NotEqual("0", kayitli.SonGirisTarihi);
            Assert.Equal(Public.AktifKullanici.SonGirisTarihi, kayitli.SonGirisTarihi);
            string[] yedekler = Directory.GetFiles(Path.Combine(Klasor, "Yedek")).Select(Path.GetFileName).OrderBy(d => d).ToArray();
            Assert.Equal(new[] { "Data.mdb", "Firma.mdb", "Log.mdb", "Musteri.mdb", "Stok.mdb" }, yedekler);
        }
    }
}
