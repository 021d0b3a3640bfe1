/*
 * Runs the customer and sales-ledger window. Selecting a customer in the filtered list on the left
 * loads that customer's details, binds the cached stock list to the description combo and rebuilds
 * the ledger grid with per-customer and overall totals. New ledger entries are priced by
 * BorcHesapla while quantity, price and discount are typed. Saving an entry also updates the
 * matching stock's sold count, and the entry can then be handed to the instalment dialog. Existing
 * entries are edited or deleted in a draggable panel, or in bulk through the tick column, and
 * deletion takes the quantity back off the stock's sold count. Handlers read record IDs from the
 * hidden column 0 of both grids, and the window reloads itself each time it is activated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing.Printing;

namespace Esnaf
{
    public partial class MusteriYonetim : Form
    {
        /// <summary>
        /// Pointer position at the last left press on the edit panel, converted to form client
        /// coordinates by ConvertFromChildToForm; set in panelMusteriHesapGuncelle_MouseDown.
        /// </summary>
        public int iOldX;
        public int iOldY;
        /// <summary>
        /// Offset of the press inside the edit panel; MouseMove subtracts it so the grabbed point
        /// stays under the cursor while dragging.
        /// </summary>
        public int iClickX;
        public int iClickY;
        public MusteriYonetim()
        {
            
            InitializeComponent();
        }

        /// <summary>
        /// Cached stock records, loaded in MusteriYonetim_Load and reloaded after a stock record is
        /// created here. It is the data source of both description combos and the list searched
        /// when a description is matched to stock by name.
        /// </summary>
        public List<Esnaf.DataAccess.DaStok> StokList = new List<DataAccess.DaStok>();
        /// <summary>
        /// Drag flag: a left press on the edit panel sets it and the release clears it; MouseMove
        /// moves the panel only while it is true.
        /// </summary>
        public bool PanelClicked = false;

        /// <summary>
        /// Filters the customer list by whatever is in the filter box, loads stock, opens the first
        /// customer if the list has any rows, then fills the unit-type combo.
        /// </summary>
        private void MusteriYonetim_Load(object sender, EventArgs e)
        {
            textBoxFiltreleFirmaAdi.Focus();
            MusteriGetir(textBoxFiltreleFirmaAdi.Text);
            // Stock must be loaded before the click handler below runs, because that handler binds
            // StokList to the description combo.
            StokList = new Esnaf.DataAccess.DaStok().HepsiniGetirLike(null, null, null);
            if (dataGridViewFiltreleMusteri.Rows.Count > 0)
            {
                // Passing nulls works because the handler reads only the grid's current selection,
                // not its arguments.
                dataGridViewFiltreleMusteri_Click(null,null);
            }

            Public.AdetTipDoldur(comboBoxAdetTip);
        }

        /// <summary>
        /// Fills the three summary boxes at the top with the DaMusteriHesap debt and payment totals
        /// and their difference. For example, debt 500 and payment 320 show a balance of 180, each
        /// with the TL suffix.
        /// </summary>
        private void GenelToplamlar()
        {
            double BorcToplam = new DataAccess.DaMusteriHesap().ToplamBorc();

            double OdemeToplam = new DataAccess.DaMusteriHesap().ToplamOdeme();
		
            textBoxToplamBorc.Text = Public.ParaFormatla(BorcToplam) + " TL";
		textBoxToplamOdeme.Text = Public.ParaFormatla(OdemeToplam) + " TL";
		textBoxToplamBakiye.Text = Public.ParaFormatla(BorcToplam - OdemeToplam) + " TL";
        }

        /// <summary>
        /// Adds a customer from the second tab. Only name and phone are checked, matching the
        /// starred labels; other fields may be empty, and EkAciklama is always stored empty, to be
        /// filled later through the details panel.
        /// </summary>
        private void buttonEkleKaydet_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxEkleAdi.Text) && !string.IsNullOrEmpty(textBoxEkleTelefon.Text))
	        {
		        Esnaf.DataAccess.DaMusteri Ekle = new DataAccess.DaMusteri();
		        Ekle.Aciklama=textBoxEkleAciklama.Text ;
		        Ekle.Adi = textBoxEkleAdi.Text;
		        Ekle.Adres= textBoxEkleAdres.Text;
		        Ekle.Fax = textBoxEkleFax.Text;
		        Ekle.Kod = textBoxEkleKod.Text;
		        Ekle.Referans= textBoxEkleReferans.Text;
		        Ekle.Telefon= textBoxEkleTelefon.Text;
                Ekle.EkAciklama = "";

		        // The filled Ekle object is passed to a fresh DaMusteri instance, which does the
		        // insert.
		        new Esnaf.DataAccess.DaMusteri().Ekle(Ekle);
		        tabControl1.SelectTab(0);
		        // Switches to the first tab and reloads the list with a null filter rather than
		        // the filter box text.
		        MusteriGetir(null);
		        Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı yeni müşteri (" + Ekle.Adi + ") ekledi.", "Log");

		        textBoxEkleAciklama.Text="";
		        textBoxEkleAdi.Text="";
		        textBoxEkleAdres.Text="";
		        textBoxEkleFax.Text="";
		        textBoxEkleKod.Text="";
		        textBoxEkleReferans.Text="";
		        textBoxEkleTelefon.Text="";

	        }
            else
            {
		        MessageBox.Show("Bütün Alanları Doldurunuz (*)");
            }
        }

        /// <summary>
        /// Rebuilds the customer list grid from scratch with the columns ID, Seç (tick box) and
        /// Adı, requested in name order and filtered by Adi. Other handlers rely on this column
        /// layout: they read Cells[0] as the customer ID and look up the tick column by name for
        /// the bulk print.
        /// </summary>
        private void MusteriGetir(string Adi)
        {
            DataTable dt=new DataTable();
	        dt.Columns.Add("ID");
            dt.Columns.Add(new DataColumn("Seç", typeof(bool)));
	        dt.Columns.Add("Adı");
	        foreach (DataAccess.DaMusteri item in new DataAccess.DaMusteri().HepsiniGetir(null,null,Adi,null,"Adi"))
	        {
		        dt.Rows.Add(item.ID, false , item.Adi);
	        }
	        dataGridViewFiltreleMusteri.DataSource=dt;
	        // ID stays in the table but is hidden, so selection handlers can still read it from
	        // Cells[0].
	        dataGridViewFiltreleMusteri.Columns[0].Visible = false;
	        dataGridViewFiltreleMusteri.Columns[2].Width=180;
            dataGridViewFiltreleMusteri.Columns[1].Width=20;
        }

        /// <summary>
        /// Loads the selected customer into the details panel and rebuilds the ledger for that
        /// customer; it does nothing when no row is selected. It is called with null arguments from
        /// several places, so it must depend on the selection only.
        /// </summary>
        private void dataGridViewFiltreleMusteri_Click(object sender, EventArgs e)
        {
              
            if (dataGridViewFiltreleMusteri.SelectedRows.Count > 0)
            {
		        // Fetches the customer by the ID in hidden column 0 and uses the first record
		        // returned.
		        Esnaf.DataAccess.DaMusteri Response= new DataAccess.DaMusteri().HepsiniGetir(Convert.ToInt32(dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value), null, null, null, "ID")[0];
		        textBoxBilgiAdi.Text = Response.Adi;
		        textBoxBilgiAciklama.Text = Response.Aciklama;
		        textBoxBilgiAdres.Text = Response.Adres;
		        textBoxBilgiFax.Text = Response.Fax;
		        textBoxBilgiKodu.Text = Response.Kod;
		        textBoxBilgiTelefon.Text = Response.Telefon;
                textBoxBilgiReferans.Text = Response.Referans;
                textBoxEkAciklama.Text = Response.EkAciklama;

                // Rebinding on every customer switch keeps the combo pointing at the current
                // StokList, which may have been replaced since the last click.
                comboBoxMusteriHesapAciklama.DataSource = StokList;
                comboBoxMusteriHesapAciklama.DisplayMember = "Adi";
		       MusteriHesapGetir(Response.ID);
		        // The entry date defaults to today's short date; buttonMusteriHesapKaydet appends
		        // the current time to it when saving.
		        textBoxMusteriHesapTarih.Text = DateTime.Now.ToShortDateString();
		        groupBoxMusteriBilgisi.Text = Response.Adi;
         
	        }
        }

        /// <summary>
        /// Rebuilds the ledger grid for one customer, newest entries first, and sums debt and
        /// payment for the footer. Amounts go into the table as formatted text with a TL suffix,
        /// which is why dataGridViewMusteriHesap_CellFormatting strips the suffix before parsing.
        /// It ends by refreshing the overall totals, so any change that calls this also updates the
        /// top boxes.
        /// </summary>
        private void MusteriHesapGetir(int? MusteriID)
        {
            DataTable dt=new DataTable();
	        dt.Columns.Add("ID");
            dt.Columns.Add(new DataColumn("Seç", typeof(bool)));
            dt.Columns.Add("Tarih");
            dt.Columns.Add("Saat");
            dt.Columns.Add("Açıklama");
            dt.Columns.Add("Miktar");
            dt.Columns.Add("Fiyat");
            dt.Columns.Add("İskonto");
            dt.Columns.Add("Ödeme");
            dt.Columns.Add("Borç");
            dt.Columns.Add("Satış Notu");

            double ToplamBorc=0;
            double ToplamOdeme = 0;
            double ToplamIskonto = 0;

            foreach (DataAccess.DaMusteriHesap item in new DataAccess.DaMusteriHesap().HepsiniGetir(null,MusteriID,"ID Desc" ))
	        {
		        ToplamBorc += item.Borc;
		        ToplamOdeme += item.Odeme;
                ToplamIskonto += item.Iskonto;

                // Missing or lower-case "adet" unit types are shown as Adet. This changes only the
                // object being displayed; nothing is written back here.
                if (string.IsNullOrEmpty(item.AdetTip) || item.AdetTip=="adet")
                {
                    item.AdetTip = "Adet";
                }

                // Miktar joins quantity and unit, so 3 and Kg become "3 Kg". The hidden ID column
                // keeps the entry ID for the edit, delete and pay handlers.
                dt.Rows.Add(item.ID, false , item.Tarih.ToShortDateString(), item.Tarih.ToLongTimeString(), item.Aciklama, item.Adet.ToString() +" "+ item.AdetTip, Public.ParaFormatla(item.BirimFiyat) + " TL", Public.ParaFormatla(item.Iskonto) + " TL", Public.ParaFormatla(item.Odeme) +" TL", Public.ParaFormatla(item.Borc)+" TL",item.NotAciklama);
	        }

	        dataGridViewMusteriHesap.DataSource=dt;
            dataGridViewMusteriHesap.Columns[0].Visible = false;

            dataGridViewMusteriHesap.Columns[1].Width = 30;
            dataGridViewMusteriHesap.Columns[2].Width = 73;
            dataGridViewMusteriHesap.Columns[3].Width = 60;

            textBoxBorcToplam.Text = Public.ParaFormatla(ToplamBorc) + " TL";
            textBoxOdemeToplam.Text = Public.ParaFormatla(ToplamOdeme) + " TL";
            // Balance is debt minus payment over this customer's entries: debt 150 and paid 40
            // give 110.
            textBoxBakiyeToplam.Text = Public.ParaFormatla(ToplamBorc - ToplamOdeme) + " TL";

            GenelToplamlar();
        }

        /// <summary>
        /// Refilters on every keystroke and opens the customer automatically only when exactly one
        /// row matches (Count is 1). Typing a unique name therefore shows its ledger without a
        /// click.
        /// </summary>
        private void textBoxFiltreleFirmaAdi_TextChanged(object sender, EventArgs e)
        {
            MusteriGetir(textBoxFiltreleFirmaAdi.Text);
	        if (dataGridViewFiltreleMusteri.Rows.Count >0 && dataGridViewFiltreleMusteri.Rows.Count< 2)
	        {
		        dataGridViewFiltreleMusteri_Click(null, null);
	        }
        }

        /// <summary>
        /// Reformats the typed price when focus leaves. An empty box is left as it is, so the save
        /// check can catch it.
        /// </summary>
        private void textBoxMusteriHesapBirimFiyat_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxMusteriHesapBirimFiyat.Text))
	        {
		        textBoxMusteriHesapBirimFiyat.Text = Public.ParaFormatla(Convert.ToDouble(textBoxMusteriHesapBirimFiyat.Text));
	        }
        }

        /// <summary>
        /// Quantity accepts only what TextboxKeypressSadeceNumara lets through, since the save
        /// parses it as an integer; prices use the looser TextboxKeypress filter. A true result
        /// marks the key as handled, which suppresses it.
        /// </summary>
        private void textBoxMusteriHesapAdet_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Public.TextboxKeypressSadeceNumara(e);
        }

        private void textBoxMusteriHesapBirimFiyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Public.TextboxKeypress(e);       
        }

        private void textBoxMusteriHesapOdeme_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Public.TextboxKeypress(e);       
        }

        private void textBoxMusteriHesapOdeme_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxMusteriHesapOdeme.Text))
	        {
		        textBoxMusteriHesapOdeme.Text = Public.ParaFormatla(Convert.ToDouble(textBoxMusteriHesapOdeme.Text));
	        }
        }


        /// <summary>
        /// Saves a new ledger entry for the selected customer. Quantity, price and payment must be
        /// non-empty. Debt is read from the read-only box that BorcHesapla fills, and discount from
        /// its own box, which starts at 0 and is never cleared here.
        /// </summary>
        private void buttonMusteriHesapKaydet_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxMusteriHesapAdet.Text) && !string.IsNullOrEmpty(textBoxMusteriHesapBirimFiyat.Text) && !string.IsNullOrEmpty(textBoxMusteriHesapOdeme.Text))
	        {
		        Esnaf.DataAccess.DaMusteriHesap MhEkle=new DataAccess.DaMusteriHesap();
		        MhEkle.Aciklama = comboBoxMusteriHesapAciklama.Text;
		        MhEkle.Adet = Convert.ToInt32(textBoxMusteriHesapAdet.Text);
		        MhEkle.BirimFiyat = Convert.ToDouble(textBoxMusteriHesapBirimFiyat.Text);
		        MhEkle.Borc = Convert.ToDouble(textBoxMusteriHesapBorc.Text);
		        // Needs a selected customer row; the ID is read from the hidden column 0.
		        MhEkle.MusteriID = Convert.ToInt32( dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value);
		        MhEkle.Odeme = Convert.ToDouble(textBoxMusteriHesapOdeme.Text);
		        // The date comes from the date box and the time from the clock, so an entry keeps
		        // the time it was saved even when its date was typed in by hand.
		        MhEkle.Tarih =Convert.ToDateTime ( textBoxMusteriHesapTarih.Text +" "+ DateTime.Now.ToLongTimeString() );
                MhEkle.AdetTip = comboBoxAdetTip.Text;
                MhEkle.Iskonto = Convert.ToDouble(textBoxMusteriHesapIskonto.Text);
                MhEkle.TaksitliVarmi = checkBoxTaksitlendir.Checked;
                // Always zero here; when the box is ticked, the instalment dialog opened at the
                // end receives the entry.
                MhEkle.TaksitSayisi = 0;
                MhEkle.NotAciklama = textBoxSatisNotu.Text;
                new DataAccess.DaMusteriHesap().Ekle(MhEkle);

                // Rereads the customer's entries with the highest ID first and keeps the first
                // one. MhEkle thus becomes the stored record including its ID, which the
                // instalment dialog below needs.
                MhEkle=new DataAccess.DaMusteriHesap().HepsiniGetir(null,MhEkle.MusteriID,"ID desc")[0];
		        Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı " + textBoxBilgiAdi.Text + " müşterisine yeni (" + MhEkle.Aciklama +") hesap ekledi.", "Log");
		        // The ledger is reloaded before the inputs are cleared; the stock steps below use
		        // MhEkle, not the cleared boxes.
		        MusteriHesapGetir(Convert.ToInt32(dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value));

		        textBoxMusteriHesapAdet.Text="";
		        comboBoxMusteriHesapAciklama.Text="";
		        textBoxMusteriHesapBirimFiyat.Text="";
		        textBoxMusteriHesapBorc.Text="";
		        textBoxMusteriHesapOdeme.Text="";

                // Stock is matched by exact name against the cached StokList. On a match the sold
                // count rises by the entry's quantity (12 sold plus 3 becomes 15), and a zero sale
                // price is filled with this entry's price.
                if (StokList.Where(t => t.Adi == MhEkle.Aciklama).ToList().Count > 0)
                {
                    DataAccess.DaStok Stok = StokList.Where(t => t.Adi == MhEkle.Aciklama).ToList()[0];
                    Stok.SatilanAdet += MhEkle.Adet;

                    if (Stok.SatisFiyat == 0)
                    {
                        Stok.SatisFiyat = MhEkle.BirimFiyat;
                    }

                    new DataAccess.DaStok().Guncelle(Stok);

                }
                else
                {
                    // No stock matches the name. On Yes, a stock record is created with the
                    // description as both name and code, the entry's quantity as both stock and
                    // sold count, and a purchase price of 0. StokList is then reloaded so the new
                    // name is found next time.
                    DialogResult Sonuc = MessageBox.Show("Stok kayıtlarda bulunamadı stok kayıtlara eklensin mi?.", "STOK EKLENSİN Mİ?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (Sonuc == DialogResult.Yes)
                    {
                        DataAccess.DaStok Stok=new DataAccess.DaStok();
                        Stok.Aciklama="";
                        Stok.SatilanAdet = MhEkle.Adet;
                        Stok.Adi = MhEkle.Aciklama;
                        Stok.SatisFiyat = MhEkle.BirimFiyat;
                        Stok.Kod = Stok.Adi;
                        Stok.Adet = MhEkle.Adet;
                        Stok.AdetTip = comboBoxAdetTip.Text;
                        Stok.AlisFiyat = 0;
                        new DataAccess.DaStok().Ekle(Stok);
                        StokList = new Esnaf.DataAccess.DaStok().HepsiniGetirLike(null, null, null);
                    }
                }

                // Runs after the stock update, so the modal instalment dialog opens on the saved
                // entry once everything else is done.
                if (checkBoxTaksitlendir.Checked)
                {
                    MusteriHesapTaksitlendir Mt = new MusteriHesapTaksitlendir();
                    Mt.MusteriHesap = MhEkle;
                    Mt.ShowDialog();
                }

	        }
            else
            {

		        MessageBox.Show("Bütün alanları doldurunuz.");

	        }
        }

        /// <summary>
        /// Deletes the selected customer and then all of that customer's entries, both by the ID in
        /// column 0.
        /// </summary>
        private void buttonMusteriDuzenlesil_Click(object sender, EventArgs e)
        {
            DialogResult Sonuc = MessageBox.Show("Müşteri Silinecektir Onaylıyormusunuz? Müşteriye ait bütün hesaplar silinecektir.", "SİL ONAYI", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Sonuc==DialogResult.Yes)
            {
		        new DataAccess.DaMusteri().Sil(Convert.ToInt32(dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value));
		        new DataAccess.DaMusteriHesap().SilMusteriID(Convert.ToInt32(dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value));
		        // The list is reloaded only after both deletions, because reloading changes the
		        // selection the ID is read from. The log line still uses textBoxBilgiAdi, which
		        // shows the deleted customer until the click handler below refills it.
		        MusteriGetir(textBoxFiltreleFirmaAdi.Text);
		        Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (" + textBoxBilgiAdi.Text + ") sildi.", "Log");
		        // Opens the row selected after the reload, as long as any rows remain.
		        if (dataGridViewFiltreleMusteri.Rows.Count >0)
		        {
			        dataGridViewFiltreleMusteri_Click(null, null);
		        }
            }
        }

        /// <summary>
        /// Saves the details panel: it reads the stored customer, overwrites the eight edited
        /// fields and updates the record. Fields that are not on the panel keep their stored
        /// values.
        /// </summary>
        private void buttonMusteriDuzenleKaydet_Click(object sender, EventArgs e)
        {
            Esnaf.DataAccess.DaMusteri Response=new DataAccess.DaMusteri().HepsiniGetir(Convert.ToInt32(dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value), null, null, null, "ID")[0];
	        Response.Kod=textBoxBilgiKodu.Text;
	        Response.Aciklama=textBoxBilgiAciklama.Text;
	        Response.Adi= textBoxBilgiAdi.Text;
	        Response.Adres=textBoxBilgiAdres.Text;
	        Response.Fax=textBoxBilgiFax.Text ;
	        Response.Telefon=textBoxBilgiTelefon.Text;
	        Response.Referans=textBoxBilgiReferans.Text;
            Response.EkAciklama=textBoxEkAciklama.Text;
	        new DataAccess.DaMusteri().Guncelle(Response);
	        Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (" + Response.Adi + ") güncelledi.", "Log");
	        MessageBox.Show("Müşteri Güncellendi");
        }

        /// <summary>
        /// Recomputes debt after every key release, so the read-only debt box keeps up with the
        /// typing.
        /// </summary>
        private void textBoxMusteriHesapBirimFiyat_KeyUp(object sender, KeyEventArgs e)
        {
            BorcHesapla();
        }

        private void textBoxMusteriHesapAdet_KeyUp(object sender, KeyEventArgs e)
        {
            BorcHesapla();
        }

        /// <summary>
        /// Every time the form regains focus it reloads the customer list, the stock list and the
        /// selected customer, so changes from other dialogs such as the instalment form show up on
        /// return. The selected customer and the ticked entries stay as they were, since an action
        /// that asked for a confirmation reads them after the dialog has closed.
        /// </summary>
        private void MusteriYonetim_Activated(object sender, EventArgs e)
        {
            // Read before the reload, because MusteriYonetim_Load rebinds the customer grid and
            // MusteriHesapGetir rebuilds the ledger with every tick cleared.
            object SeciliID = dataGridViewFiltreleMusteri.SelectedRows.Count > 0 ? dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value : null;
            // IDs of the ticked ledger rows, read from the hidden column 0.
            List<object> Isaretliler = dataGridViewMusteriHesap.Rows.Cast<DataGridViewRow>().Where(t => Convert.ToBoolean(t.Cells["Seç"].Value)).Select(t => t.Cells[0].Value).ToList();
            MusteriYonetim_Load(null,null);
            foreach (DataGridViewRow Satir in dataGridViewFiltreleMusteri.Rows)
            {
                // Equals compares the ID values, not references, so a rebuilt row with the same ID
                // matches. The Selected check skips the reload when that row is already the one
                // open.
                if (Equals(Satir.Cells[0].Value, SeciliID) && !Satir.Selected)
                {
                    // Setting CurrentCell moves the selection, which the click handler then reads.
                    // Column 2 is used because column 0 is hidden and cannot hold the current
                    // cell.
                    dataGridViewFiltreleMusteri.CurrentCell = Satir.Cells[2];
                    dataGridViewFiltreleMusteri_Click(null, null);
                }
            }
            foreach (DataGridViewRow Satir in dataGridViewMusteriHesap.Rows)
            {
                // Reticks the rows whose ID was ticked before; all other rows are set to false.
                Satir.Cells["Seç"].Value = Isaretliler.Contains(Satir.Cells[0].Value);
            }
        }

        /// <summary>
        /// Opens the selected entry. Instalment entries go to the modal instalment dialog; all
        /// others fill the floating edit panel. The entry ID is kept in a hidden label for the save
        /// and delete buttons to read.
        /// </summary>
        private void dataGridViewMusteriHesap_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridViewMusteriHesap.SelectedRows.Count > 0)
            {
                labelMusteriHesapDuzenleID.Text = dataGridViewMusteriHesap.SelectedRows[0].Cells[0].Value?.ToString() ?? "";
		      
                Esnaf.DataAccess.DaMusteriHesap HesapT=new DataAccess.DaMusteriHesap().HepsiniGetir(Convert.ToInt32( labelMusteriHesapDuzenleID.Text), null, "ID")[0];
                if (HesapT.TaksitliVarmi)
                {
                    MusteriHesapTaksitlendir Mt = new MusteriHesapTaksitlendir();
                    Mt.MusteriHesap = HesapT;
                    Mt.ShowDialog();
                }
                else
                {
                    panelMusteriHesapGuncelle.Visible = true;
                    // Uses the full date and time text, so the save's Convert.ToDateTime gets the
                    // time back as well.
                    textBoxMusteriHesapDuzenleTarih.Text = HesapT.Tarih.ToString();
                    comboBoxMusteriHesapDuzenleAciklama.DataSource = StokList;
                    comboBoxMusteriHesapDuzenleAciklama.DisplayMember = "Adi";
                    comboBoxMusteriHesapDuzenleAciklama.Text = HesapT.Aciklama;
                    textBoxMusteriHesapDuzenleAdet.Text = HesapT.Adet.ToString();
                    textBoxMusteriHesapDuzenleBirimFiyat.Text = Public.ParaFormatla(HesapT.BirimFiyat);
                    textBoxMusteriHesapDuzenleBorc.Text = Public.ParaFormatla(HesapT.Borc);
                    textBoxMusteriHesapDuzenleOdeme.Text = Public.ParaFormatla(HesapT.Odeme);

                    // Focus lands on the payment box with its text selected, so a new payment can
                    // be typed straight over the old one.
                    textBoxMusteriHesapDuzenleOdeme.Focus();
                    textBoxMusteriHesapDuzenleOdeme.SelectAll();

                    // Hidden label holding the owning customer's ID, used to reload the ledger
                    // after a delete.
                    labelMusteriHesapDuzenleMusteriID.Text = HesapT.MusteriID.ToString();
                    textBoxMusteriHesapDuzenleSiparisNot.Text = HesapT.NotAciklama;
                }


            }
        }

        /// <summary>
        /// Closes the panel without saving. The fields keep their text until the next double-click
        /// refills them.
        /// </summary>
        private void buttonIptal_Click(object sender, EventArgs e)
        {
            panelMusteriHesapGuncelle.Visible = false;
        }

        private void textBoxMusteriHesapDuzenleBirimFiyat_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Public.TextboxKeypress(e);  
        }

        private void textBoxMusteriHesapDuzenleOdeme_KeyPress(object sender, KeyPressEventArgs e)
        {
             e.Handled = Public.TextboxKeypress(e);  
        }

        /// <summary>
        /// Edit-panel debt is quantity times price, so 2 × 15 = 30. It is recomputed only when both
        /// boxes hold text, and payment does not enter it.
        /// </summary>
        private void textBoxMusteriHesapDuzenleAdet_KeyUp(object sender, KeyEventArgs e)
        {
             if (!string.IsNullOrEmpty(textBoxMusteriHesapDuzenleAdet.Text) && !string.IsNullOrEmpty(textBoxMusteriHesapDuzenleBirimFiyat.Text))
	        {
		        textBoxMusteriHesapDuzenleBorc.Text = Public.ParaFormatla(Convert.ToDouble(textBoxMusteriHesapDuzenleAdet.Text) * Convert.ToDouble(textBoxMusteriHesapDuzenleBirimFiyat.Text));
	        }
        }

        /// <summary>
        /// Same calculation as the quantity box, so editing either box updates the debt.
        /// </summary>
        private void textBoxMusteriHesapDuzenleBirimFiyat_KeyUp(object sender, KeyEventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxMusteriHesapDuzenleAdet.Text) && !string.IsNullOrEmpty(textBoxMusteriHesapDuzenleBirimFiyat.Text))
	        {
		        textBoxMusteriHesapDuzenleBorc.Text =  Public.ParaFormatla(Convert.ToDouble(textBoxMusteriHesapDuzenleAdet.Text) * Convert.ToDouble(textBoxMusteriHesapDuzenleBirimFiyat.Text));
	        }
        }

        /// <summary>
        /// Deletes the entry open in the edit panel after confirmation. It first takes the entry's
        /// quantity back off the sold count of the stock with the same name, so 15 sold minus 3
        /// leaves 12.
        /// </summary>
        private void buttonMusteriHesapDuzenleSil_Click(object sender, EventArgs e)
        {
            DialogResult Sonuc = MessageBox.Show("Müşteri hesap kaydı silinecektir Onaylıyormusunuz?.", "SİL ONAYI", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Sonuc == DialogResult.Yes)
	        {
		        DataAccess.DaMusteriHesap HesapT=new DataAccess.DaMusteriHesap().HepsiniGetir(Convert.ToInt32(labelMusteriHesapDuzenleID.Text), null, "ID")[0];

                // Exact-name stock lookup; the LINQ filter then picks the record whose name equals
                // the description. When no stock is found, only the entry is deleted.
                List<DataAccess.DaStok> KayitliStok = new DataAccess.DaStok().HepsiniGetirEsittir(null, HesapT.Aciklama, null);

                if (KayitliStok.Count > 0)
                {
                    DataAccess.DaStok StokEski = KayitliStok.Where(t => t.Adi == HesapT.Aciklama).ToList()[0];
                    StokEski.SatilanAdet = StokEski.SatilanAdet - HesapT.Adet;
                    new DataAccess.DaStok().Guncelle(StokEski);
                }

		        new DataAccess.DaMusteriHesap().Sil(Convert.ToInt32(labelMusteriHesapDuzenleID.Text));
		       // Reloads using the hidden customer ID label rather than the customer grid
		       // selection.
		       MusteriHesapGetir(Convert.ToInt32(labelMusteriHesapDuzenleMusteriID.Text));
		       panelMusteriHesapGuncelle.Visible=false ;
		        // The log reads the combo, which still shows the deleted entry's description.
		        Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (" + comboBoxMusteriHesapDuzenleAciklama.Text + ") hesap kaydını sildi.", "Log");
	        }
        }

        /// <summary>
        /// Prefills a new entry when the chosen description matches a cached stock name: quantity
        /// 1, the stock's sale price and unit type, and payment and debt of 0. BorcHesapla then
        /// recalculates, so price 25 with discount 0 gives debt 25. Nothing changes for a
        /// description that is not in stock.
        /// </summary>
        private void comboBoxMusteriHesapAciklama_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StokList.Where(t => t.Adi == comboBoxMusteriHesapAciklama.Text).ToList().Count > 0)
            {
                DataAccess.DaStok Stok = StokList.Where(t => t.Adi == comboBoxMusteriHesapAciklama.Text).ToList()[0];
                textBoxMusteriHesapAdet.Text = "1";
                textBoxMusteriHesapBirimFiyat.Text = Stok.SatisFiyat.ToString();
                comboBoxAdetTip.Text = Stok.AdetTip;
                // Calling the price KeyUp handler also runs BorcHesapla.
                textBoxMusteriHesapBirimFiyat_KeyUp(null, null);
                textBoxMusteriHesapOdeme.Text = "0";
                textBoxMusteriHesapBorc.Text = "0";
                BorcHesapla();
            }
        }

        private void textBoxMusteriHesapDuzenleAdet_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = Public.TextboxKeypressSadeceNumara(e);    
        }

        private void panelMusteriHesapGuncelle_MouseUp(object sender, MouseEventArgs e)
        {

            PanelClicked = false;

        }

        /// <summary>
        /// Adds the panel's Left/Top to the pointer position to get it in the parent's coordinates,
        /// then subtracts the press offset. For example, with a press at X 10 and the panel at Left
        /// 185, moving to e.X 30 gives 215 − 10 = 205, a shift of 20 pixels.
        /// </summary>
        private void panelMusteriHesapGuncelle_MouseMove(object sender, MouseEventArgs e)
        {
            if (PanelClicked == true)
            {
		        Point Konum = new Point();
		        Konum.X = e.X + panelMusteriHesapGuncelle.Left;
		        Konum.Y = e.Y + panelMusteriHesapGuncelle.Top;
		        panelMusteriHesapGuncelle.Left = Konum.X - iClickX;
		        panelMusteriHesapGuncelle.Top = Konum.Y - iClickY;

            }
        }


        /// <summary>
        /// Runs once per cell, so every cell of a row whose debt exceeds its payment turns light
        /// coral. Both values are parsed from the grid text after the TL suffix added in
        /// MusteriHesapGetir is removed; debt 30 against payment 10 colours the row.
        /// </summary>
        private void dataGridViewMusteriHesap_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            double Borc = Convert.ToDouble(dataGridViewMusteriHesap.Rows[e.RowIndex].Cells["Borç"].Value.ToString().Replace("TL", "").Trim());
	        double Odeme = Convert.ToDouble(dataGridViewMusteriHesap.Rows[e.RowIndex].Cells["Ödeme"].Value.ToString().Replace("TL", "").Trim());
	        if (Borc > Odeme)
	        {
		        e.CellStyle.BackColor=Color.LightCoral ;
	        }
        }

        /// <summary>
        /// Exports the ledger grid as shown through Public.ExcelleAktar, under a name built from
        /// Musteri_, the customer name and a cleaned timestamp.
        /// </summary>
        private void buttonHesapYazdir_Click(object sender, EventArgs e)
        {
            Public.ExcelleAktar("Musteri_" + textBoxBilgiAdi.Text + "_" + Public.TarihTemizle(Public.TarihSaatGetirFormatla()), dataGridViewMusteriHesap);
        }

        /// <summary>
        /// Row cursor for printDocument1_PrintPage. It is kept between page events so each page
        /// continues where the last one stopped, and it is reset to 0 after the last page.
        /// </summary>
        private int i = 0;
        /// <summary>
        /// Draws the ledger for printDocument1: a title bar and customer details on every page,
        /// then the column headers, up to 50 rows per page, and the totals after the last row. It
        /// returns without drawing anything when the grid is empty.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (dataGridViewMusteriHesap.RowCount == 0)
		        return;
	        using Font fnt = new Font("Arial", 8f, FontStyle.Regular);
	        using Font fnt0 = new Font("Arial", 15f, FontStyle.Regular);
	        using Font fnt2 = new Font("Arial", 8f, FontStyle.Regular);
	        using Font fntTHSM = new Font("Arial", 8f, FontStyle.Bold);
	        using Pen p = new Pen(Color.DarkGray);
	        // The row height step is the font height plus 5 pixels.
	        int h = fnt.Height;
	        int Irtifa = 0;
	        int Genislik = 750;
	        int Ytop = 30;
	        int X = 40;

            e.Graphics.FillRectangle(Brushes.DimGray, new Rectangle(X, Ytop, Genislik, 30));
            e.Graphics.DrawString("MÜŞTERİ HESAP HAREKETLERİ", fnt0, Brushes.White, X + 220, Ytop + 3);
            e.Graphics.DrawString("Ad Soyad    : " + textBoxBilgiAdi.Text, fnt2, Brushes.Black, X, Ytop + 35);
            e.Graphics.DrawString("Müşteri Kod : " + textBoxBilgiKodu.Text, fnt2, Brushes.Black, X + 350, Ytop + 35);
            e.Graphics.DrawString("Telefon       : " + textBoxBilgiTelefon.Text, fnt2, Brushes.Black, X, Ytop + 55);
            e.Graphics.DrawString("Fax              : " + textBoxBilgiFax.Text, fnt2, Brushes.Black, X + 350, Ytop + 55);
            e.Graphics.DrawString("Adres          : " + textBoxBilgiAdres.Text, fnt2, Brushes.Black, X, Ytop + 75);
            e.Graphics.DrawString("Tarih        : " + DateTime.Now.ToShortDateString(), fnt2, Brushes.Black, X + 630, Ytop + 35);
            e.Graphics.DrawString("Saat                  : " + DateTime.Now.ToShortTimeString(), fnt2, Brushes.Black, X + 630, Ytop + 55);


	        // Column 0 (ID) is skipped. Seç, İskonto and Satış Notu have no branch, so they are
	        // not printed.
	        for (int j = 0; j < dataGridViewMusteriHesap.ColumnCount; j++)
	        {
                if (j > 0)
                {
    		        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Tarih")
    		        {
    			        // Tarih uses X 40 and an absolute underline end of 115. With the
    			        // increments below, headers land at 125 (Saat), 190 (Açıklama), 500
    			        // (Miktar), 560 (Fiyat), 640 (Ödeme) and 710 (Borç), before each one's own
    			        // text offset.
    			        e.Graphics.DrawString(dataGridViewMusteriHesap.Columns[j].HeaderText, fntTHSM, Brushes.Black, X, Ytop + 110);
    			        e.Graphics.DrawLine(p, X, Ytop + 125, 115, Ytop + 125);
    		        }
    		        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Saat")
    		        {
    			        // Header X advances cumulatively, so the grid's order Tarih, Saat, Açıklama,
    			        // Miktar, Fiyat, Ödeme, Borç matters; a reordered column shifts every later
    			        // header.
    			        X = X + 85;
    			        e.Graphics.DrawString(dataGridViewMusteriHesap.Columns[j].HeaderText, fntTHSM, Brushes.Black, X, Ytop + 110);
    			        e.Graphics.DrawLine(p, X, Ytop + 125, X + 50, Ytop + 125);
    		        }
    		        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Açıklama")
    		        {
    			        X = X + 65;
    			        e.Graphics.DrawString(dataGridViewMusteriHesap.Columns[j].HeaderText, fntTHSM, Brushes.Black, X, Ytop + 110);
    			        e.Graphics.DrawLine(p, X, Ytop + 125, X + 300, Ytop + 125);

    		        }
    		        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Miktar")
    		        {
    			        X = X + 310;
    			        e.Graphics.DrawString(dataGridViewMusteriHesap.Columns[j].HeaderText, fntTHSM, Brushes.Black, X, Ytop + 110);
    			        e.Graphics.DrawLine(p, X, Ytop + 125, X + 45, Ytop + 125);
    		        }
    		        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Fiyat")
    		        {
    			        X = X + 60;
    			        e.Graphics.DrawString(dataGridViewMusteriHesap.Columns[j].HeaderText, fntTHSM, Brushes.Black, X + 30, Ytop + 110);
    			        e.Graphics.DrawLine(p, X, Ytop + 125, X + 60, Ytop + 125);
    		        }
    		        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Borç")
    		        {
    			        X = X + 70;
    			        e.Graphics.DrawString(dataGridViewMusteriHesap.Columns[j].HeaderText, fntTHSM, Brushes.Black, X + 40, Ytop + 110);
    			        e.Graphics.DrawLine(p, X, Ytop + 125, X + 70, Ytop + 125);
    		        }
    		        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Ödeme")
    		        {
    			        X = X + 80;
    			        e.Graphics.DrawString(dataGridViewMusteriHesap.Columns[j].HeaderText, fntTHSM, Brushes.Black, X + 30, Ytop + 110);
    			        e.Graphics.DrawLine(p, X, Ytop + 125, X + 70, Ytop + 125);
    		        }
                }


	        }
	        // Every page starts its rows one line below the margin top.
	        Irtifa += 1;
	        // Row cells are placed from MarginBounds.Left − 60 with fixed offsets; at a left
	        // margin of 100, that puts Tarih at 40, under its header.
	        X = e.MarginBounds.Left - 60;
            string data="";
	        while (i < dataGridViewMusteriHesap.RowCount)
	        {
		        for (int j = 0; j <= dataGridViewMusteriHesap.ColumnCount - 1; j++)
		        {
                    if (j != 0)
                    {
                        // A row's Y is Irtifa × (h + 5) below the margin top, plus the 45 added in
                        // each DrawString.
                        Ytop = Irtifa * (h + 5) + e.MarginBounds.Top;
                        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Tarih")
                        {

                            e.Graphics.DrawString(dataGridViewMusteriHesap[j, i].Value.ToString(), fnt2, Brushes.Black, X, Ytop + 45);
                        }
                        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Saat")
                        {
                            e.Graphics.DrawString(dataGridViewMusteriHesap[j, i].Value.ToString(), fnt2, Brushes.Black, X + 85, Ytop + 45);
                        }
                        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Açıklama")
                        {
                            e.Graphics.DrawString(dataGridViewMusteriHesap[j, i].Value.ToString(), fnt2, Brushes.Black, X + 150, Ytop + 45);

                        }
                        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Miktar")
                        {
                            data = dataGridViewMusteriHesap[j, i].Value.ToString();
                            // Rough right alignment: shorter texts get more leading spaces, so a
                            // 6-character quantity gets four and a 7-character one gets two. The
                            // checks run in order, and the padded 10-character text is not padded
                            // again.
                            if (data.Length == 6)
                            {
                                data = "    " + data;
                            }
                            if (data.Length == 7)
                            {
                                data = "  " + data;
                            }

                            e.Graphics.DrawString(data, fnt2, Brushes.Black, X + 462, Ytop + 45);
                        }
                        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Fiyat")
                        {
                            data = dataGridViewMusteriHesap[j, i].Value.ToString();
                            // Money columns use lengths 7 and 8 instead, since they carry the TL
                            // suffix.
                            if (data.Length == 7)
                            {
                                data = "    " + data;
                            }
                            if (data.Length == 8)
                            {
                                data = "  " + data;
                            }
                            e.Graphics.DrawString(data, fnt2, Brushes.Black, X + 530, Ytop + 45);
                        }
                        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Borç")
                        {
                            data = dataGridViewMusteriHesap[j, i].Value.ToString();
                            if (data.Length == 7)
                            {
                                data = "    " + data;
                            }
                            if (data.Length == 8)
                            {
                                data = "  " + data;
                            }
                            e.Graphics.DrawString(data, fnt2, Brushes.Black, X + 690, Ytop + 45);
                        }
                        if (dataGridViewMusteriHesap.Columns[j].HeaderText == "Ödeme")
                        {
                            data = dataGridViewMusteriHesap[j, i].Value.ToString();
                            if (data.Length == 7)
                            {
                                data = "    " + data;
                            }
                            if (data.Length == 8)
                            {
                                data = "  " + data;
                            }
                            e.Graphics.DrawString(data, fnt2, Brushes.Black, X + 607, Ytop + 45);
                        }

                    }


		        }
		        i++;
		        Irtifa++;
		        // Irtifa starts at 1, so a page holds 50 rows before it reaches 51 and the loop
		        // stops for the next page.
		        if (Irtifa == 51)
		        {
			        Irtifa = 0;
			        break;
		        }
	        }

	        // More rows are left: request another page and keep i, so the next PrintPage call
	        // continues from that row.
	        if (i < dataGridViewMusteriHesap.RowCount)
	        {
		        e.HasMorePages = true;
		        return;
	        }
	        else
	        {
		        // The footer totals are copied from the ledger footer boxes. Resetting i lets the
		        // document be printed again from the first row.
		        e.Graphics.DrawLine(p, X, 1030, 782, 1030);
		        e.Graphics.DrawString("Kayıt Sayısı : " + dataGridViewMusteriHesap.RowCount.ToString(), fntTHSM, Brushes.Black, X, 1040);
		        e.Graphics.DrawString("Toplam Borç       : " + textBoxBorcToplam.Text, fntTHSM, Brushes.Black, X + 580, 1040);
		        e.Graphics.DrawString("Toplam Ödeme   : " + textBoxOdemeToplam.Text, fntTHSM, Brushes.Black, X + 580, 1060);
		        e.Graphics.DrawString("Toplam Bakiye    : " + textBoxBakiyeToplam.Text, fntTHSM, Brushes.Black, X + 580, 1080);
		        e.HasMorePages = false;
		        i = 0;
		        Irtifa = 0;
		        return;
	        }
        }

        private void printPreviewDialog1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Return walks focus through the entry row: date, description, quantity, price, payment,
        /// discount, then the add button.
        /// </summary>
        private void textBoxMusteriHesapTarih_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
	        {
		       comboBoxMusteriHesapAciklama.Focus();
	        }
        }

        private void comboBoxMusteriHesapAciklama_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
	        {
		       textBoxMusteriHesapAdet.Focus();
	        }
        }

        private void textBoxMusteriHesapAdet_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
	        {
		       textBoxMusteriHesapBirimFiyat.Focus();
	        }
        }

        private void textBoxMusteriHesapBirimFiyat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
	        {
		       textBoxMusteriHesapOdeme.Focus();
	        }
        }

        private void textBoxMusteriHesapOdeme_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
	        {
		        textBoxMusteriHesapIskonto.Focus();
	        }
        }

        /// <summary>
        /// Deletes every ticked ledger entry after one confirmation. Each one's sold-stock count is
        /// reversed as in the single-entry delete, and each deletion is logged. The grid is rebuilt
        /// only after the loop, so the rows being iterated stay in place while their records are
        /// deleted.
        /// </summary>
        private void buttonSecilileriSil_Click(object sender, EventArgs e)
        {
            DialogResult Sonuc = MessageBox.Show("Seçilenler (Çoklu) silinecektir Onaylıyormusunuz?.", "SİL ONAYI", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Sonuc == DialogResult.Yes)
	        {
                foreach (DataGridViewRow item in dataGridViewMusteriHesap.Rows)
                {
                    if (Convert.ToBoolean(item.Cells["Seç"].Value))
                    {
                        int ID = Convert.ToInt32(item.Cells["ID"].Value);
                        DataAccess.DaMusteriHesap HesapT = new DataAccess.DaMusteriHesap().HepsiniGetir(ID, null, "ID")[0];

                        List<DataAccess.DaStok> KayitliStok = new DataAccess.DaStok().HepsiniGetirEsittir(null, HesapT.Aciklama, null);

                        if (KayitliStok.Count > 0)
                        {
                            DataAccess.DaStok StokEski = KayitliStok.Where(t => t.Adi == HesapT.Aciklama).ToList()[0];
                            StokEski.SatilanAdet = StokEski.SatilanAdet - HesapT.Adet;
                            new DataAccess.DaStok().Guncelle(StokEski);
                        }

                        new DataAccess.DaMusteriHesap().Sil(ID);
                        // The log takes the description from the grid row, which still holds it
                        // after the record is gone.
                        Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (" + item.Cells["Açıklama"].Value.ToString() + ") hesap kaydını sildi.", "Log");
                    }                              
                }
                MusteriHesapGetir(Convert.ToInt32(dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value));
	        }
        }

        private void textBoxMusteriHesapIskonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                buttonMusteriHesapKaydet.Focus();
            }
        }

        private void textBoxMusteriHesapIskonto_KeyPress(object sender, KeyPressEventArgs e)
        {
             e.Handled = Public.TextboxKeypress(e); 
        }

        private void textBoxMusteriHesapIskonto_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(textBoxMusteriHesapIskonto.Text))
	        {
		        textBoxMusteriHesapIskonto.Text = Public.ParaFormatla(Convert.ToDouble(textBoxMusteriHesapIskonto.Text));
	        }
        }

        private void textBoxMusteriHesapOdeme_KeyUp(object sender, KeyEventArgs e)
        {
            BorcHesapla();
        }

        /// <summary>
        /// Needs all four boxes non-empty, payment included, though payment does not enter the
        /// result; otherwise the debt box keeps its last value.
        /// </summary>
        private void BorcHesapla()
        {
            if (!string.IsNullOrEmpty(textBoxMusteriHesapAdet.Text) && !string.IsNullOrEmpty(textBoxMusteriHesapBirimFiyat.Text) && !string.IsNullOrEmpty(textBoxMusteriHesapIskonto.Text) && !string.IsNullOrEmpty(textBoxMusteriHesapOdeme.Text))
	        {
                double Adet = Convert.ToDouble(textBoxMusteriHesapAdet.Text);
                double BirimFiyat = Convert.ToDouble(textBoxMusteriHesapBirimFiyat.Text);
                double Iskonto = Convert.ToDouble(textBoxMusteriHesapIskonto.Text);

        		// Discount is taken off each unit before multiplying; the payment is kept apart, so
        		// 3 units at 10 with 1 discount gives 3 × (10 − 1) = 27 whatever was paid.
        		textBoxMusteriHesapBorc.Text = Public.ParaFormatla(Adet * (BirimFiyat - Iskonto));
	        }
        }

        private void textBoxMusteriHesapIskonto_KeyUp(object sender, KeyEventArgs e)
        {
            BorcHesapla();
        }

        private void checkBoxTaksitlendir_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Marks each ticked entry as settled by setting both debt and payment to unit price ×
        /// quantity, so 3 × 10 gives debt 30 and payment 30 and a balance of 0. Other fields are
        /// saved unchanged, and the ledger is rebuilt once at the end.
        /// </summary>
        private void buttonSecilileriOde_Click(object sender, EventArgs e)
        {
            DialogResult Sonuc = MessageBox.Show("Seçilenler (Çoklu) ödemesi yapılacaktır?.", "ÖDEME ONAYI", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Sonuc == DialogResult.Yes)
	        {
                foreach (DataGridViewRow item in dataGridViewMusteriHesap.Rows)
                {
                    if (Convert.ToBoolean(item.Cells["Seç"].Value))
                    {
                            DataAccess.DaMusteriHesap HesapT = new DataAccess.DaMusteriHesap().HepsiniGetir(Convert.ToInt32(item.Cells["ID"].Value), null, "ID")[0];

                            HesapT.Borc = HesapT.BirimFiyat * HesapT.Adet;
                            HesapT.Odeme = HesapT.BirimFiyat * HesapT.Adet;

                        new DataAccess.DaMusteriHesap().Guncelle(HesapT);
                    }
                }
                MusteriHesapGetir(Convert.ToInt32(dataGridViewFiltreleMusteri.SelectedRows[0].Cells[0].Value));
	        } 
        }

        /// <summary>
        /// Per-customer accumulators for buttonTopluListe_Click, set back to 0 after each
        /// customer's summary row is built.
        /// </summary>
        private double BorcToplamTopluListe = 0;
        private double OdemeToplamTopluListe = 0;
        private double IskontoToplamTopluListe = 0;

        /// <summary>
        /// Prints a one-line balance for each ticked customer in the customer list, straight to the
        /// printer with no preview. The tick cell's text must be exactly True, so unticked or empty
        /// cells are skipped.
        /// </summary>
        private void buttonTopluListe_Click(object sender, EventArgs e)
        {
            List<DataAccess.DaMusteriHesap> SeciliList = new List<DataAccess.DaMusteriHesap>();

            PrintDocument pd =new PrintDocument();
            // Takes the first settings record; its Adi is printed as the page heading.
            Esnaf.DataAccess.DaAyar Ayar = new Esnaf.DataAccess.DaAyar().HepsiniGetir(null)[0];

            foreach (DataGridViewRow item in dataGridViewFiltreleMusteri.Rows)
            {
                string Sec=item.Cells["Seç"].Value==null ? "" : item.Cells["Seç"].Value.ToString();
                string ID=item.Cells["ID"].Value==null ? "" : item.Cells["ID"].Value.ToString();
                string MusteriAdi=item.Cells["Adı"].Value==null ? "" : item.Cells["Adı"].Value.ToString();
                if (Sec=="True")
                {
                    foreach (DataAccess.DaMusteriHesap item2 in new DataAccess.DaMusteriHesap().HepsiniGetir(null,Convert.ToInt32(ID),"ID"))
                    {
                        BorcToplamTopluListe +=item2.Borc;
                        OdemeToplamTopluListe +=item2.Odeme;
                        IskontoToplamTopluListe +=item2.Iskonto;   
                    }
                    
                    // A DaMusteriHesap object is reused as a holder: Aciklama carries the customer
                    // name and Borc/Odeme the sums. It is never saved.
                    DataAccess.DaMusteriHesap Ekle=new DataAccess.DaMusteriHesap();
			        Ekle.Borc = BorcToplamTopluListe;
			        Ekle.Odeme = OdemeToplamTopluListe;
                    Ekle.Iskonto = IskontoToplamTopluListe;
                    Ekle.Aciklama = MusteriAdi;
			        SeciliList.Add(Ekle);
			        BorcToplamTopluListe = 0;
			        OdemeToplamTopluListe = 0;
                    IskontoToplamTopluListe = 0;


                }
            }

            // All customers go on one page: each line moves Y down by 25 from a start of 40, and
            // HasMorePages is never set.
            pd.PrintPage += (sender1, d) =>
            {
                int Y = 40;

                d.Graphics.DrawString(Ayar.Adi, new Font("Arial", 15), new SolidBrush(Color.Black), new RectangleF(30, Y-10, 500, 0));
                d.Graphics.DrawString("www.tradeledger.example", new Font("Arial", 15), new SolidBrush(Color.Black), new RectangleF(300, Y-10, 500, 0));

                int SiraNo = 0;
                foreach (DataAccess.DaMusteriHesap item in SeciliList)
                {
                    SiraNo++;

                    Y += 20;
                    Pen penBlack = new Pen(Color.Black, 1);
                    // An empty 15×15 box at the left of each line, drawn as a tick box on paper.
                    d.Graphics.DrawRectangle(penBlack, 10, Y, 15, 15);

                    // The printed balance is the on-screen one; the discount is already inside
                    // the debt: debt 100, paid 30 prints 70.
                    d.Graphics.DrawString(SiraNo.ToString() + "." + item.Aciklama + "      ------------>    " + Public.ParaFormatla(item.Borc - item.Odeme) + " TL", new Font("Arial", 10), new SolidBrush(Color.Black), new RectangleF(30, Y, 500, 0));
                    Y += 5;
                    d.Graphics.DrawString("_________________________________________________________________________", new Font("Arial", 7), new SolidBrush(Color.Black), new RectangleF(30, Y, 500, 0));            
                }
            };

            pd.Print();
        }

        /// <summary>
        /// Starts a drag only for the left button. It stores the press offset inside the panel and
        /// the press point in form coordinates.
        /// </summary>
        private void panelMusteriHesapGuncelle_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button== MouseButtons.Left)
	        {
		        Point Konum = ConvertFromChildToForm(e.X, e.Y, panelMusteriHesapGuncelle);

		        iOldX = Konum.X;
		        iOldY = Konum.Y;
		        iClickX = e.X;
		        iClickY = e.Y;
		        PanelClicked = true;
	        }
        }

        /// <summary>
        /// Converts a point from the control's coordinates to this form's client coordinates by
        /// going through screen coordinates.
        /// </summary>
        private Point ConvertFromChildToForm(int x, int y, Control control)
        {
            Point Konum = new Point(x, y);
            Konum = PointToClient(control.PointToScreen(Konum));
            return Konum;
        }



        /// <summary>
        /// Saves the edit panel over the stored entry. Description, quantity, price, debt, payment,
        /// date and note are replaced; discount, unit type and the instalment fields keep their
        /// stored values.
        /// </summary>
        private void buttonMusteriHesapDuzenleKaydet_Click(object sender, EventArgs e)
        {
            Esnaf.DataAccess.DaMusteriHesap HesapT=new DataAccess.DaMusteriHesap().HepsiniGetir(Convert.ToInt32(labelMusteriHesapDuzenleID.Text), null, "ID")[0];
	        HesapT.Aciklama = comboBoxMusteriHesapDuzenleAciklama.Text;
	        HesapT.Adet = Convert.ToInt32(textBoxMusteriHesapDuzenleAdet.Text);
	        HesapT.BirimFiyat = Convert.ToDouble(textBoxMusteriHesapDuzenleBirimFiyat.Text);
	        HesapT.Borc = Convert.ToDouble(textBoxMusteriHesapDuzenleBorc.Text);
	        HesapT.Odeme = Convert.ToDouble(textBoxMusteriHesapDuzenleOdeme.Text);
	        HesapT.Tarih = Convert.ToDateTime(textBoxMusteriHesapDuzenleTarih.Text);
            HesapT.NotAciklama = textBoxMusteriHesapDuzenleSiparisNot.Text;
	        new DataAccess.DaMusteriHesap().Guncelle(HesapT);
	        panelMusteriHesapGuncelle.Visible=false;
	        // Reloads the owning customer's ledger by the entry's own MusteriID; the panel is
	        // hidden just before.
	        MusteriHesapGetir(HesapT.MusteriID);
	        Public.LogKaydet(Public.AktifKullanici.KullaniciAdi + " Kullanıcısı müşteri (" + HesapT.Aciklama + ") hesap kaydını güncelledi.", "Log");
        }

    }

}
