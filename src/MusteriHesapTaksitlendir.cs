using System;
using System.Data;
using System.Windows.Forms;
using Esnaf.DataAccess;

namespace Esnaf
{
    public partial class MusteriHesapTaksitlendir : Form
    {
        /// <summary>
        /// Taksitlendirilecek hesap kaydı; MusteriYonetim açmadan önce verir.
        /// </summary>
        public DaMusteriHesap MusteriHesap { get; set; }

        private DaMusteri Musteri;

        public MusteriHesapTaksitlendir()
        {
            InitializeComponent();
        }

        private void MusteriHesapTaksitlendir_Load(object sender, EventArgs e)
        {
            Musteri = new DaMusteri().HepsiniGetir(MusteriHesap.MusteriID, null, null, null, "ID")[0];
            labelMusteriAdi.Text = Musteri.Adi;
            labelAciklama.Text = MusteriHesap.Aciklama;
            labelBorc.Text = Public.ParaFormatla(MusteriHesap.Borc) + " TL";
            textBoxIlkVadeTarihi.Text = DateTime.Now.ToShortDateString();
            TaksitGetir();
        }

        /// <summary>
        /// Hesabın taksitlerini sırasıyla listeler; 0. sütun gizli ID'dir.
        /// </summary>
        private void TaksitGetir()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("Taksit");
            dt.Columns.Add("Vade Tarihi");
            dt.Columns.Add("Tutar");
            dt.Columns.Add("Ödeme Tarihi");
            foreach (DaTaksit item in new DaTaksit().HepsiniGetir(null, null, MusteriHesap.ID, "KacinciTaksit"))
            {
                dt.Rows.Add(item.ID, item.KacinciTaksit + " / " + item.TaksitSayisi, item.VadeTarihi, Public.ParaFormatla(item.TaksitTutari) + " TL", item.OdemeTarihi);
            }
            dataGridViewTaksit.DataSource = dt;
            dataGridViewTaksit.Columns[0].Visible = false;
        }

        private void textBoxTaksitSayisi_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Public.TextboxKeypressSadeceNumara(e);
        }

        /// <summary>
        /// Eski plan silinir, kalan borç (Borç − Ödeme) taksit sayısına bölünür ve vadeler ilk vadeden itibaren birer ay arayla yazılır.
        /// </summary>
        private void buttonTaksitOlustur_Click(object sender, EventArgs e)
        {
            int TaksitSayisi = string.IsNullOrEmpty(textBoxTaksitSayisi.Text) ? 0 : Convert.ToInt32(textBoxTaksitSayisi.Text);
            if (TaksitSayisi == 0)
            {
                MessageBox.Show("Taksit sayısını giriniz.");
                return;
            }

            DateTime IlkVade = Convert.ToDateTime(textBoxIlkVadeTarihi.Text);
            new DaTaksit().SilMusteriHesapID(MusteriHesap.ID);
            for (int i = 1; i <= TaksitSayisi; i++)
            {
                DaTaksit Taksit = new DaTaksit();
                Taksit.TaksitSayisi = TaksitSayisi;
                Taksit.KacinciTaksit = i;
                Taksit.VadeTarihi = IlkVade.AddMonths(i - 1).ToShortDateString();
                Taksit.TaksitTutari = (MusteriHesap.Borc - MusteriHesap.Odeme) / TaksitSayisi;
                Taksit.OdenecekTutar = Taksit.TaksitTutari;
                Taksit.OdemeTarihi = "";
                Taksit.Aciklama = MusteriHesap.Aciklama;
                Taksit.MusteriHesapID = MusteriHesap.ID;
                Taksit.MusteriID = MusteriHesap.MusteriID;
                Taksit.AdSoyad = Musteri.Adi;
                Taksit.IslemTarih = Public.TarihSaatGetirFormatla();
                new DaTaksit().Ekle(Taksit);
            }

            MusteriHesap.TaksitliVarmi = true;
            MusteriHesap.TaksitSayisi = TaksitSayisi;
            new DaMusteriHesap().Guncelle(MusteriHesap);
            Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı " + Musteri.Adi + " müşterisinin (" + MusteriHesap.Aciklama + ") hesabını " + TaksitSayisi + " taksite böldü.", "Log");
            TaksitGetir();
        }

        /// <summary>
        /// Seçili taksit ödenir; tutarı hesabın ödemesine eklenir, böylece müşterinin bakiyesi düşer.
        /// </summary>
        private void buttonTaksitOde_Click(object sender, EventArgs e)
        {
            if (dataGridViewTaksit.SelectedRows.Count > 0)
            {
                DaTaksit Taksit = new DaTaksit().HepsiniGetir(Convert.ToInt32(dataGridViewTaksit.SelectedRows[0].Cells[0].Value), null, null, "ID")[0];
                if (!string.IsNullOrEmpty(Taksit.OdemeTarihi))
                {
                    MessageBox.Show("Bu taksit daha önce ödenmiş.");
                    return;
                }

                Taksit.OdemeTarihi = Public.TarihSaatGetirFormatla();
                Taksit.OdenecekTutar = 0;
                new DaTaksit().Guncelle(Taksit);

                MusteriHesap.Odeme += Taksit.TaksitTutari;
                new DaMusteriHesap().Guncelle(MusteriHesap);
                Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı " + Musteri.Adi + " müşterisinin (" + MusteriHesap.Aciklama + ") hesabının " + Taksit.KacinciTaksit + ". taksitini ödedi.", "Log");
                TaksitGetir();
            }
        }
    }
}
