using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Esnaf.DataAccess;

namespace Esnaf
{
    public partial class Giris : Form
    {
        public Giris()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Veritabanları güncellenir; ilk kurulumda varsayılan kullanıcı da burada oluşur.
        /// </summary>
        private void Giris_Load(object sender, EventArgs e)
        {
            Public.DbGuncelleme();
        }

        private void buttonGiris_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textBoxKullaniciAdi.Text) || string.IsNullOrEmpty(textBoxSifre.Text))
            {
                MessageBox.Show("Kullanıcı adı ve şifre giriniz.");
                return;
            }

            List<DaKullanici> Kullanicilar = new DaKullanici().HepsiniGetir(null, textBoxKullaniciAdi.Text, Public.SifreleEncryptToBase64(textBoxSifre.Text));
            if (Kullanicilar.Count == 0)
            {
                MessageBox.Show("Kullanıcı adı veya şifre hatalı.");
                return;
            }

            Public.AktifKullanici = Kullanicilar[0];
            Public.AktifKullanici.SonGirisTarihi = Public.TarihSaatGetirFormatla();
            new DaKullanici().Guncelle(Public.AktifKullanici);
            Public.YedekAl(new DaAyar().HepsiniGetir()[0]);

            // Ana ekran kapanınca program da kapanır.
            Hide();
            new MusteriYonetim().ShowDialog();
            Close();
        }
    }
}
