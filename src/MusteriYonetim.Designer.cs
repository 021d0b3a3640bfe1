namespace Esnaf
{
    partial class MusteriYonetim
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MusteriYonetim));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxToplamBakiye = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBoxToplamOdeme = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBoxToplamBorc = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.groupBoxMusteriBilgisi = new System.Windows.Forms.GroupBox();
            this.panelMusteriHesapGuncelle = new System.Windows.Forms.Panel();
            this.textBoxMusteriHesapDuzenleTarih = new System.Windows.Forms.TextBox();
            this.labelMusteriHesapDuzenleMusteriID = new System.Windows.Forms.Label();
            this.buttonMusteriHesapDuzenleSil = new System.Windows.Forms.Button();
            this.labelMusteriHesapDuzenleID = new System.Windows.Forms.Label();
            this.buttonIptal = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.textBoxMusteriHesapDuzenleSiparisNot = new System.Windows.Forms.TextBox();
            this.textBoxMusteriHesapDuzenleOdeme = new System.Windows.Forms.TextBox();
            this.textBoxMusteriHesapDuzenleBorc = new System.Windows.Forms.TextBox();
            this.textBoxMusteriHesapDuzenleBirimFiyat = new System.Windows.Forms.TextBox();
            this.textBoxMusteriHesapDuzenleAdet = new System.Windows.Forms.TextBox();
            this.comboBoxMusteriHesapDuzenleAciklama = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.buttonMusteriHesapDuzenleKaydet = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.textBoxBakiyeToplam = new System.Windows.Forms.TextBox();
            this.textBoxOdemeToplam = new System.Windows.Forms.TextBox();
            this.textBoxBorcToplam = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.buttonSecilileriOde = new System.Windows.Forms.Button();
            this.buttonSecilileriSil = new System.Windows.Forms.Button();
            this.buttonHesapYazdir = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.checkBoxTaksitlendir = new System.Windows.Forms.CheckBox();
            this.comboBoxAdetTip = new System.Windows.Forms.ComboBox();
            this.textBoxMusteriHesapTarih = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.buttonMusteriHesapKaydet = new System.Windows.Forms.Button();
            this.label42 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.textBoxMusteriHesapIskonto = new System.Windows.Forms.TextBox();
            this.textBoxMusteriHesapOdeme = new System.Windows.Forms.TextBox();
            this.textBoxSatisNotu = new System.Windows.Forms.TextBox();
            this.textBoxMusteriHesapBorc = new System.Windows.Forms.TextBox();
            this.textBoxMusteriHesapBirimFiyat = new System.Windows.Forms.TextBox();
            this.textBoxMusteriHesapAdet = new System.Windows.Forms.TextBox();
            this.comboBoxMusteriHesapAciklama = new System.Windows.Forms.ComboBox();
            this.dataGridViewMusteriHesap = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.buttonMusteriDuzenlesil = new System.Windows.Forms.Button();
            this.buttonMusteriDuzenleKaydet = new System.Windows.Forms.Button();
            this.textBoxBilgiAciklama = new System.Windows.Forms.TextBox();
            this.textBoxEkAciklama = new System.Windows.Forms.TextBox();
            this.textBoxBilgiAdres = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxBilgiFax = new System.Windows.Forms.TextBox();
            this.textBoxBilgiKodu = new System.Windows.Forms.TextBox();
            this.textBoxBilgiTelefon = new System.Windows.Forms.TextBox();
            this.textBoxBilgiReferans = new System.Windows.Forms.TextBox();
            this.textBoxBilgiAdi = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonTopluListe = new System.Windows.Forms.Button();
            this.dataGridViewFiltreleMusteri = new System.Windows.Forms.DataGridView();
            this.textBoxFiltreleFirmaAdi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.buttonEkleKaydet = new System.Windows.Forms.Button();
            this.textBoxEkleAciklama = new System.Windows.Forms.TextBox();
            this.textBoxEkleAdres = new System.Windows.Forms.TextBox();
            this.textBoxEkleFax = new System.Windows.Forms.TextBox();
            this.textBoxEkleTelefon = new System.Windows.Forms.TextBox();
            this.textBoxEkleReferans = new System.Windows.Forms.TextBox();
            this.textBoxEkleAdi = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxEkleKod = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label38 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBoxMusteriBilgisi.SuspendLayout();
            this.panelMusteriHesapGuncelle.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMusteriHesap)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFiltreleMusteri)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tabControl1.ImageList = this.imageList1;
            this.tabControl1.Location = new System.Drawing.Point(0, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(6, 10);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1283, 559);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBoxMusteriBilgisi);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Location = new System.Drawing.Point(4, 38);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1275, 517);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Müşteri Yönetimi";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.textBoxToplamBakiye);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.textBoxToplamOdeme);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.textBoxToplamBorc);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Location = new System.Drawing.Point(212, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1057, 48);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Toplam Genel Hesap";
            // 
            // textBoxToplamBakiye
            // 
            this.textBoxToplamBakiye.BackColor = System.Drawing.Color.Lavender;
            this.textBoxToplamBakiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxToplamBakiye.Location = new System.Drawing.Point(605, 18);
            this.textBoxToplamBakiye.Multiline = true;
            this.textBoxToplamBakiye.Name = "textBoxToplamBakiye";
            this.textBoxToplamBakiye.Size = new System.Drawing.Size(142, 24);
            this.textBoxToplamBakiye.TabIndex = 7;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(511, 22);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(88, 15);
            this.label41.TabIndex = 6;
            this.label41.Text = "Toplam Bakiye";
            // 
            // textBoxToplamOdeme
            // 
            this.textBoxToplamOdeme.BackColor = System.Drawing.Color.PaleTurquoise;
            this.textBoxToplamOdeme.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxToplamOdeme.Location = new System.Drawing.Point(351, 18);
            this.textBoxToplamOdeme.Multiline = true;
            this.textBoxToplamOdeme.Name = "textBoxToplamOdeme";
            this.textBoxToplamOdeme.Size = new System.Drawing.Size(141, 24);
            this.textBoxToplamOdeme.TabIndex = 5;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(257, 22);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(93, 15);
            this.label40.TabIndex = 4;
            this.label40.Text = "Toplam Ödeme";
            // 
            // textBoxToplamBorc
            // 
            this.textBoxToplamBorc.BackColor = System.Drawing.Color.PeachPuff;
            this.textBoxToplamBorc.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxToplamBorc.Location = new System.Drawing.Point(91, 16);
            this.textBoxToplamBorc.Multiline = true;
            this.textBoxToplamBorc.Name = "textBoxToplamBorc";
            this.textBoxToplamBorc.Size = new System.Drawing.Size(149, 24);
            this.textBoxToplamBorc.TabIndex = 3;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(7, 20);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(77, 15);
            this.label39.TabIndex = 0;
            this.label39.Text = "Toplam Borç";
            // 
            // groupBoxMusteriBilgisi
            // 
            this.groupBoxMusteriBilgisi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxMusteriBilgisi.Controls.Add(this.panelMusteriHesapGuncelle);
            this.groupBoxMusteriBilgisi.Controls.Add(this.panel3);
            this.groupBoxMusteriBilgisi.Controls.Add(this.groupBox3);
            this.groupBoxMusteriBilgisi.Controls.Add(this.panel1);
            this.groupBoxMusteriBilgisi.Location = new System.Drawing.Point(212, 50);
            this.groupBoxMusteriBilgisi.Name = "groupBoxMusteriBilgisi";
            this.groupBoxMusteriBilgisi.Size = new System.Drawing.Size(1058, 488);
            this.groupBoxMusteriBilgisi.TabIndex = 2;
            this.groupBoxMusteriBilgisi.TabStop = false;
            this.groupBoxMusteriBilgisi.Text = "Müşteri Bilgisi";
            // 
            // panelMusteriHesapGuncelle
            // 
            this.panelMusteriHesapGuncelle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMusteriHesapGuncelle.Controls.Add(this.textBoxMusteriHesapDuzenleTarih);
            this.panelMusteriHesapGuncelle.Controls.Add(this.labelMusteriHesapDuzenleMusteriID);
            this.panelMusteriHesapGuncelle.Controls.Add(this.buttonMusteriHesapDuzenleSil);
            this.panelMusteriHesapGuncelle.Controls.Add(this.labelMusteriHesapDuzenleID);
            this.panelMusteriHesapGuncelle.Controls.Add(this.buttonIptal);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label37);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label36);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label35);
            this.panelMusteriHesapGuncelle.Controls.Add(this.textBoxMusteriHesapDuzenleSiparisNot);
            this.panelMusteriHesapGuncelle.Controls.Add(this.textBoxMusteriHesapDuzenleOdeme);
            this.panelMusteriHesapGuncelle.Controls.Add(this.textBoxMusteriHesapDuzenleBorc);
            this.panelMusteriHesapGuncelle.Controls.Add(this.textBoxMusteriHesapDuzenleBirimFiyat);
            this.panelMusteriHesapGuncelle.Controls.Add(this.textBoxMusteriHesapDuzenleAdet);
            this.panelMusteriHesapGuncelle.Controls.Add(this.comboBoxMusteriHesapDuzenleAciklama);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label46);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label34);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label33);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label32);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label31);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label30);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label29);
            this.panelMusteriHesapGuncelle.Controls.Add(this.buttonMusteriHesapDuzenleKaydet);
            this.panelMusteriHesapGuncelle.Controls.Add(this.label28);
            this.panelMusteriHesapGuncelle.Location = new System.Drawing.Point(185, 77);
            this.panelMusteriHesapGuncelle.Name = "panelMusteriHesapGuncelle";
            this.panelMusteriHesapGuncelle.Size = new System.Drawing.Size(320, 285);
            this.panelMusteriHesapGuncelle.TabIndex = 10;
            this.panelMusteriHesapGuncelle.Visible = false;
            this.panelMusteriHesapGuncelle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMusteriHesapGuncelle_MouseDown);
            this.panelMusteriHesapGuncelle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMusteriHesapGuncelle_MouseMove);
            this.panelMusteriHesapGuncelle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMusteriHesapGuncelle_MouseUp);
            // 
            // textBoxMusteriHesapDuzenleTarih
            // 
            this.textBoxMusteriHesapDuzenleTarih.Location = new System.Drawing.Point(114, 39);
            this.textBoxMusteriHesapDuzenleTarih.Multiline = true;
            this.textBoxMusteriHesapDuzenleTarih.Name = "textBoxMusteriHesapDuzenleTarih";
            this.textBoxMusteriHesapDuzenleTarih.Size = new System.Drawing.Size(199, 23);
            this.textBoxMusteriHesapDuzenleTarih.TabIndex = 31;
            // 
            // labelMusteriHesapDuzenleMusteriID
            // 
            this.labelMusteriHesapDuzenleMusteriID.AutoSize = true;
            this.labelMusteriHesapDuzenleMusteriID.Location = new System.Drawing.Point(268, 157);
            this.labelMusteriHesapDuzenleMusteriID.Name = "labelMusteriHesapDuzenleMusteriID";
            this.labelMusteriHesapDuzenleMusteriID.Size = new System.Drawing.Size(35, 15);
            this.labelMusteriHesapDuzenleMusteriID.TabIndex = 29;
            this.labelMusteriHesapDuzenleMusteriID.Text = "Tarih";
            this.labelMusteriHesapDuzenleMusteriID.Visible = false;
            // 
            // buttonMusteriHesapDuzenleSil
            // 
            this.buttonMusteriHesapDuzenleSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonMusteriHesapDuzenleSil.Image = global::Esnaf.Properties.Resources.Sil;
            this.buttonMusteriHesapDuzenleSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMusteriHesapDuzenleSil.Location = new System.Drawing.Point(126, 247);
            this.buttonMusteriHesapDuzenleSil.Name = "buttonMusteriHesapDuzenleSil";
            this.buttonMusteriHesapDuzenleSil.Size = new System.Drawing.Size(57, 25);
            this.buttonMusteriHesapDuzenleSil.TabIndex = 28;
            this.buttonMusteriHesapDuzenleSil.Text = "Sil";
            this.buttonMusteriHesapDuzenleSil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMusteriHesapDuzenleSil.UseVisualStyleBackColor = true;
            this.buttonMusteriHesapDuzenleSil.Click += new System.EventHandler(this.buttonMusteriHesapDuzenleSil_Click);
            // 
            // labelMusteriHesapDuzenleID
            // 
            this.labelMusteriHesapDuzenleID.AutoSize = true;
            this.labelMusteriHesapDuzenleID.Location = new System.Drawing.Point(271, 185);
            this.labelMusteriHesapDuzenleID.Name = "labelMusteriHesapDuzenleID";
            this.labelMusteriHesapDuzenleID.Size = new System.Drawing.Size(35, 15);
            this.labelMusteriHesapDuzenleID.TabIndex = 27;
            this.labelMusteriHesapDuzenleID.Text = "Tarih";
            this.labelMusteriHesapDuzenleID.Visible = false;
            // 
            // buttonIptal
            // 
            this.buttonIptal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonIptal.Image = global::Esnaf.Properties.Resources.OkKirmizi;
            this.buttonIptal.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonIptal.Location = new System.Drawing.Point(7, 242);
            this.buttonIptal.Name = "buttonIptal";
            this.buttonIptal.Size = new System.Drawing.Size(68, 37);
            this.buttonIptal.TabIndex = 26;
            this.buttonIptal.Text = "İptal";
            this.buttonIptal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonIptal.UseVisualStyleBackColor = true;
            this.buttonIptal.Click += new System.EventHandler(this.buttonIptal_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label37.Location = new System.Drawing.Point(180, 188);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(18, 13);
            this.label37.TabIndex = 25;
            this.label37.Text = "TL";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label36.Location = new System.Drawing.Point(180, 160);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(18, 13);
            this.label36.TabIndex = 24;
            this.label36.Text = "TL";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label35.Location = new System.Drawing.Point(200, 130);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(18, 13);
            this.label35.TabIndex = 23;
            this.label35.Text = "TL";
            // 
            // textBoxMusteriHesapDuzenleSiparisNot
            // 
            this.textBoxMusteriHesapDuzenleSiparisNot.Location = new System.Drawing.Point(114, 208);
            this.textBoxMusteriHesapDuzenleSiparisNot.Multiline = true;
            this.textBoxMusteriHesapDuzenleSiparisNot.Name = "textBoxMusteriHesapDuzenleSiparisNot";
            this.textBoxMusteriHesapDuzenleSiparisNot.Size = new System.Drawing.Size(180, 23);
            this.textBoxMusteriHesapDuzenleSiparisNot.TabIndex = 22;
            this.textBoxMusteriHesapDuzenleSiparisNot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMusteriHesapDuzenleOdeme_KeyPress);
            // 
            // textBoxMusteriHesapDuzenleOdeme
            // 
            this.textBoxMusteriHesapDuzenleOdeme.Location = new System.Drawing.Point(114, 183);
            this.textBoxMusteriHesapDuzenleOdeme.Multiline = true;
            this.textBoxMusteriHesapDuzenleOdeme.Name = "textBoxMusteriHesapDuzenleOdeme";
            this.textBoxMusteriHesapDuzenleOdeme.Size = new System.Drawing.Size(63, 23);
            this.textBoxMusteriHesapDuzenleOdeme.TabIndex = 22;
            this.textBoxMusteriHesapDuzenleOdeme.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMusteriHesapDuzenleOdeme_KeyPress);
            // 
            // textBoxMusteriHesapDuzenleBorc
            // 
            this.textBoxMusteriHesapDuzenleBorc.Enabled = false;
            this.textBoxMusteriHesapDuzenleBorc.Location = new System.Drawing.Point(114, 154);
            this.textBoxMusteriHesapDuzenleBorc.Multiline = true;
            this.textBoxMusteriHesapDuzenleBorc.Name = "textBoxMusteriHesapDuzenleBorc";
            this.textBoxMusteriHesapDuzenleBorc.ReadOnly = true;
            this.textBoxMusteriHesapDuzenleBorc.Size = new System.Drawing.Size(63, 23);
            this.textBoxMusteriHesapDuzenleBorc.TabIndex = 21;
            // 
            // textBoxMusteriHesapDuzenleBirimFiyat
            // 
            this.textBoxMusteriHesapDuzenleBirimFiyat.Location = new System.Drawing.Point(114, 125);
            this.textBoxMusteriHesapDuzenleBirimFiyat.Multiline = true;
            this.textBoxMusteriHesapDuzenleBirimFiyat.Name = "textBoxMusteriHesapDuzenleBirimFiyat";
            this.textBoxMusteriHesapDuzenleBirimFiyat.Size = new System.Drawing.Size(84, 23);
            this.textBoxMusteriHesapDuzenleBirimFiyat.TabIndex = 20;
            this.textBoxMusteriHesapDuzenleBirimFiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMusteriHesapDuzenleBirimFiyat_KeyPress);
            this.textBoxMusteriHesapDuzenleBirimFiyat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapDuzenleBirimFiyat_KeyUp);
            // 
            // textBoxMusteriHesapDuzenleAdet
            // 
            this.textBoxMusteriHesapDuzenleAdet.Location = new System.Drawing.Point(114, 96);
            this.textBoxMusteriHesapDuzenleAdet.Multiline = true;
            this.textBoxMusteriHesapDuzenleAdet.Name = "textBoxMusteriHesapDuzenleAdet";
            this.textBoxMusteriHesapDuzenleAdet.Size = new System.Drawing.Size(63, 23);
            this.textBoxMusteriHesapDuzenleAdet.TabIndex = 19;
            this.textBoxMusteriHesapDuzenleAdet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMusteriHesapDuzenleAdet_KeyPress);
            this.textBoxMusteriHesapDuzenleAdet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapDuzenleAdet_KeyUp);
            // 
            // comboBoxMusteriHesapDuzenleAciklama
            // 
            this.comboBoxMusteriHesapDuzenleAciklama.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxMusteriHesapDuzenleAciklama.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxMusteriHesapDuzenleAciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxMusteriHesapDuzenleAciklama.FormattingEnabled = true;
            this.comboBoxMusteriHesapDuzenleAciklama.Location = new System.Drawing.Point(114, 66);
            this.comboBoxMusteriHesapDuzenleAciklama.Name = "comboBoxMusteriHesapDuzenleAciklama";
            this.comboBoxMusteriHesapDuzenleAciklama.Size = new System.Drawing.Size(199, 24);
            this.comboBoxMusteriHesapDuzenleAciklama.TabIndex = 18;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(7, 211);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(63, 15);
            this.label46.TabIndex = 16;
            this.label46.Text = "Satış Notu";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(7, 186);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(48, 15);
            this.label34.TabIndex = 16;
            this.label34.Text = "Ödeme";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(7, 157);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(32, 15);
            this.label33.TabIndex = 15;
            this.label33.Text = "Borç";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(7, 128);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(94, 15);
            this.label32.TabIndex = 14;
            this.label32.Text = "Birim (Alış) Fiyat";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(7, 100);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(31, 15);
            this.label31.TabIndex = 13;
            this.label31.Text = "Adet";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(4, 64);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 15);
            this.label30.TabIndex = 12;
            this.label30.Text = "Açıklama / Stok";
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(4, 39);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(103, 16);
            this.label29.TabIndex = 11;
            this.label29.Text = "Tarih";
            // 
            // buttonMusteriHesapDuzenleKaydet
            // 
            this.buttonMusteriHesapDuzenleKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonMusteriHesapDuzenleKaydet.Image = global::Esnaf.Properties.Resources.OkYesil;
            this.buttonMusteriHesapDuzenleKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMusteriHesapDuzenleKaydet.Location = new System.Drawing.Point(225, 239);
            this.buttonMusteriHesapDuzenleKaydet.Name = "buttonMusteriHesapDuzenleKaydet";
            this.buttonMusteriHesapDuzenleKaydet.Size = new System.Drawing.Size(88, 38);
            this.buttonMusteriHesapDuzenleKaydet.TabIndex = 10;
            this.buttonMusteriHesapDuzenleKaydet.Text = "Kaydet";
            this.buttonMusteriHesapDuzenleKaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMusteriHesapDuzenleKaydet.UseVisualStyleBackColor = true;
            this.buttonMusteriHesapDuzenleKaydet.Click += new System.EventHandler(this.buttonMusteriHesapDuzenleKaydet_Click);
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label28.Location = new System.Drawing.Point(1, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(319, 30);
            this.label28.TabIndex = 0;
            this.label28.Text = "HESAP GÜNCELLE";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.Color.Bisque;
            this.panel3.Controls.Add(this.label44);
            this.panel3.Controls.Add(this.textBoxBakiyeToplam);
            this.panel3.Controls.Add(this.textBoxOdemeToplam);
            this.panel3.Controls.Add(this.textBoxBorcToplam);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.panel3.Location = new System.Drawing.Point(6, 417);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1049, 35);
            this.panel3.TabIndex = 2;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label44.Location = new System.Drawing.Point(5, 10);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(146, 17);
            this.label44.TabIndex = 3;
            this.label44.Text = "MÜŞTERİ HESABI :";
            // 
            // textBoxBakiyeToplam
            // 
            this.textBoxBakiyeToplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBakiyeToplam.BackColor = System.Drawing.Color.White;
            this.textBoxBakiyeToplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBakiyeToplam.Location = new System.Drawing.Point(919, 5);
            this.textBoxBakiyeToplam.Multiline = true;
            this.textBoxBakiyeToplam.Name = "textBoxBakiyeToplam";
            this.textBoxBakiyeToplam.Size = new System.Drawing.Size(120, 24);
            this.textBoxBakiyeToplam.TabIndex = 2;
            // 
            // textBoxOdemeToplam
            // 
            this.textBoxOdemeToplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxOdemeToplam.BackColor = System.Drawing.Color.White;
            this.textBoxOdemeToplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxOdemeToplam.Location = new System.Drawing.Point(664, 5);
            this.textBoxOdemeToplam.Multiline = true;
            this.textBoxOdemeToplam.Name = "textBoxOdemeToplam";
            this.textBoxOdemeToplam.Size = new System.Drawing.Size(120, 24);
            this.textBoxOdemeToplam.TabIndex = 2;
            // 
            // textBoxBorcToplam
            // 
            this.textBoxBorcToplam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBorcToplam.BackColor = System.Drawing.Color.White;
            this.textBoxBorcToplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBorcToplam.Location = new System.Drawing.Point(395, 5);
            this.textBoxBorcToplam.Multiline = true;
            this.textBoxBorcToplam.Name = "textBoxBorcToplam";
            this.textBoxBorcToplam.Size = new System.Drawing.Size(120, 24);
            this.textBoxBorcToplam.TabIndex = 2;
            // 
            // label27
            // 
            this.label27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(811, 9);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 17);
            this.label27.TabIndex = 1;
            this.label27.Text = "Bakiye Toplam";
            // 
            // label26
            // 
            this.label26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(557, 8);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(105, 17);
            this.label26.TabIndex = 0;
            this.label26.Text = "Ödeme Toplam";
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(305, 10);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(88, 17);
            this.label25.TabIndex = 0;
            this.label25.Text = "Borç Toplam";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.Color.Gray;
            this.groupBox3.Controls.Add(this.buttonSecilileriOde);
            this.groupBox3.Controls.Add(this.buttonSecilileriSil);
            this.groupBox3.Controls.Add(this.buttonHesapYazdir);
            this.groupBox3.Controls.Add(this.panel2);
            this.groupBox3.Controls.Add(this.dataGridViewMusteriHesap);
            this.groupBox3.Location = new System.Drawing.Point(7, 111);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1048, 299);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Müşteri Hesabı";
            // 
            // buttonSecilileriOde
            // 
            this.buttonSecilileriOde.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSecilileriOde.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonSecilileriOde.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.buttonSecilileriOde.Image = global::Esnaf.Properties.Resources.OkMinik;
            this.buttonSecilileriOde.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSecilileriOde.Location = new System.Drawing.Point(135, 220);
            this.buttonSecilileriOde.Name = "buttonSecilileriOde";
            this.buttonSecilileriOde.Size = new System.Drawing.Size(208, 22);
            this.buttonSecilileriOde.TabIndex = 13;
            this.buttonSecilileriOde.Text = "Seçilenleri Ödendi İşaretle";
            this.buttonSecilileriOde.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSecilileriOde.UseVisualStyleBackColor = true;
            this.buttonSecilileriOde.Click += new System.EventHandler(this.buttonSecilileriOde_Click);
            // 
            // buttonSecilileriSil
            // 
            this.buttonSecilileriSil.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSecilileriSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonSecilileriSil.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonSecilileriSil.Image = global::Esnaf.Properties.Resources.Sil;
            this.buttonSecilileriSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSecilileriSil.Location = new System.Drawing.Point(937, 219);
            this.buttonSecilileriSil.Name = "buttonSecilileriSil";
            this.buttonSecilileriSil.Size = new System.Drawing.Size(107, 22);
            this.buttonSecilileriSil.TabIndex = 13;
            this.buttonSecilileriSil.Text = "Seçilenleri Sil";
            this.buttonSecilileriSil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonSecilileriSil.UseVisualStyleBackColor = true;
            this.buttonSecilileriSil.Click += new System.EventHandler(this.buttonSecilileriSil_Click);
            // 
            // buttonHesapYazdir
            // 
            this.buttonHesapYazdir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonHesapYazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonHesapYazdir.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonHesapYazdir.Image = global::Esnaf.Properties.Resources.Yazdir;
            this.buttonHesapYazdir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonHesapYazdir.Location = new System.Drawing.Point(6, 220);
            this.buttonHesapYazdir.Name = "buttonHesapYazdir";
            this.buttonHesapYazdir.Size = new System.Drawing.Size(123, 22);
            this.buttonHesapYazdir.TabIndex = 12;
            this.buttonHesapYazdir.Text = "Listeyi Yazdır";
            this.buttonHesapYazdir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonHesapYazdir.UseVisualStyleBackColor = true;
            this.buttonHesapYazdir.Click += new System.EventHandler(this.buttonHesapYazdir_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.Pink;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.checkBoxTaksitlendir);
            this.panel2.Controls.Add(this.comboBoxAdetTip);
            this.panel2.Controls.Add(this.textBoxMusteriHesapTarih);
            this.panel2.Controls.Add(this.label43);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.buttonMusteriHesapKaydet);
            this.panel2.Controls.Add(this.label42);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label45);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.textBoxMusteriHesapIskonto);
            this.panel2.Controls.Add(this.textBoxMusteriHesapOdeme);
            this.panel2.Controls.Add(this.textBoxSatisNotu);
            this.panel2.Controls.Add(this.textBoxMusteriHesapBorc);
            this.panel2.Controls.Add(this.textBoxMusteriHesapBirimFiyat);
            this.panel2.Controls.Add(this.textBoxMusteriHesapAdet);
            this.panel2.Controls.Add(this.comboBoxMusteriHesapAciklama);
            this.panel2.Location = new System.Drawing.Point(7, 244);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1035, 50);
            this.panel2.TabIndex = 1;
            // 
            // checkBoxTaksitlendir
            // 
            this.checkBoxTaksitlendir.AutoSize = true;
            this.checkBoxTaksitlendir.Location = new System.Drawing.Point(895, 1);
            this.checkBoxTaksitlendir.Name = "checkBoxTaksitlendir";
            this.checkBoxTaksitlendir.Size = new System.Drawing.Size(89, 19);
            this.checkBoxTaksitlendir.TabIndex = 17;
            this.checkBoxTaksitlendir.Text = "Taksitlendir";
            this.checkBoxTaksitlendir.UseVisualStyleBackColor = true;
            this.checkBoxTaksitlendir.CheckedChanged += new System.EventHandler(this.checkBoxTaksitlendir_CheckedChanged);
            // 
            // comboBoxAdetTip
            // 
            this.comboBoxAdetTip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxAdetTip.FormattingEnabled = true;
            this.comboBoxAdetTip.Location = new System.Drawing.Point(371, 19);
            this.comboBoxAdetTip.Name = "comboBoxAdetTip";
            this.comboBoxAdetTip.Size = new System.Drawing.Size(56, 23);
            this.comboBoxAdetTip.TabIndex = 22;
            // 
            // textBoxMusteriHesapTarih
            // 
            this.textBoxMusteriHesapTarih.Location = new System.Drawing.Point(9, 19);
            this.textBoxMusteriHesapTarih.Name = "textBoxMusteriHesapTarih";
            this.textBoxMusteriHesapTarih.Size = new System.Drawing.Size(98, 21);
            this.textBoxMusteriHesapTarih.TabIndex = 21;
            this.textBoxMusteriHesapTarih.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapTarih_KeyDown);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label43.Location = new System.Drawing.Point(673, 22);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(18, 13);
            this.label43.TabIndex = 19;
            this.label43.Text = "TL";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label24.Location = new System.Drawing.Point(585, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(18, 13);
            this.label24.TabIndex = 19;
            this.label24.Text = "TL";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label23.Location = new System.Drawing.Point(769, 21);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(18, 13);
            this.label23.TabIndex = 18;
            this.label23.Text = "TL";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label22.Location = new System.Drawing.Point(497, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(18, 13);
            this.label22.TabIndex = 17;
            this.label22.Text = "TL";
            // 
            // buttonMusteriHesapKaydet
            // 
            this.buttonMusteriHesapKaydet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonMusteriHesapKaydet.Image = global::Esnaf.Properties.Resources.OkMinik;
            this.buttonMusteriHesapKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMusteriHesapKaydet.Location = new System.Drawing.Point(895, 18);
            this.buttonMusteriHesapKaydet.Name = "buttonMusteriHesapKaydet";
            this.buttonMusteriHesapKaydet.Size = new System.Drawing.Size(111, 29);
            this.buttonMusteriHesapKaydet.TabIndex = 18;
            this.buttonMusteriHesapKaydet.Text = "Hesaba Ekle";
            this.buttonMusteriHesapKaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMusteriHesapKaydet.UseVisualStyleBackColor = true;
            this.buttonMusteriHesapKaydet.Click += new System.EventHandler(this.buttonMusteriHesapKaydet_Click);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(605, 0);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(46, 15);
            this.label42.TabIndex = 4;
            this.label42.Text = "İskonto";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(517, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 15);
            this.label21.TabIndex = 4;
            this.label21.Text = "Ödeme";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(785, -1);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(63, 15);
            this.label45.TabIndex = 4;
            this.label45.Text = "Satış Notu";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(701, -1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 15);
            this.label20.TabIndex = 4;
            this.label20.Text = "Borç";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(430, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 15);
            this.label19.TabIndex = 4;
            this.label19.Text = "Satış Fiyat";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(322, 2);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 15);
            this.label18.TabIndex = 4;
            this.label18.Text = "Miktar";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(114, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(90, 15);
            this.label17.TabIndex = 4;
            this.label17.Text = "Açıklama / Stok";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(1, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(103, 16);
            this.label16.TabIndex = 3;
            this.label16.Text = "Tarih";
            // 
            // textBoxMusteriHesapIskonto
            // 
            this.textBoxMusteriHesapIskonto.BackColor = System.Drawing.Color.LightCyan;
            this.textBoxMusteriHesapIskonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxMusteriHesapIskonto.Location = new System.Drawing.Point(609, 19);
            this.textBoxMusteriHesapIskonto.Multiline = true;
            this.textBoxMusteriHesapIskonto.Name = "textBoxMusteriHesapIskonto";
            this.textBoxMusteriHesapIskonto.Size = new System.Drawing.Size(63, 23);
            this.textBoxMusteriHesapIskonto.TabIndex = 15;
            this.textBoxMusteriHesapIskonto.Text = "0";
            this.textBoxMusteriHesapIskonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapIskonto_KeyDown);
            this.textBoxMusteriHesapIskonto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMusteriHesapIskonto_KeyPress);
            this.textBoxMusteriHesapIskonto.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapIskonto_KeyUp);
            this.textBoxMusteriHesapIskonto.Leave += new System.EventHandler(this.textBoxMusteriHesapIskonto_Leave);
            // 
            // textBoxMusteriHesapOdeme
            // 
            this.textBoxMusteriHesapOdeme.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxMusteriHesapOdeme.Location = new System.Drawing.Point(521, 19);
            this.textBoxMusteriHesapOdeme.Multiline = true;
            this.textBoxMusteriHesapOdeme.Name = "textBoxMusteriHesapOdeme";
            this.textBoxMusteriHesapOdeme.Size = new System.Drawing.Size(63, 23);
            this.textBoxMusteriHesapOdeme.TabIndex = 14;
            this.textBoxMusteriHesapOdeme.Text = "0";
            this.textBoxMusteriHesapOdeme.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapOdeme_KeyDown);
            this.textBoxMusteriHesapOdeme.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMusteriHesapOdeme_KeyPress);
            this.textBoxMusteriHesapOdeme.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapOdeme_KeyUp);
            this.textBoxMusteriHesapOdeme.Leave += new System.EventHandler(this.textBoxMusteriHesapOdeme_Leave);
            // 
            // textBoxSatisNotu
            // 
            this.textBoxSatisNotu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxSatisNotu.Location = new System.Drawing.Point(789, 18);
            this.textBoxSatisNotu.Name = "textBoxSatisNotu";
            this.textBoxSatisNotu.Size = new System.Drawing.Size(99, 21);
            this.textBoxSatisNotu.TabIndex = 16;
            // 
            // textBoxMusteriHesapBorc
            // 
            this.textBoxMusteriHesapBorc.Enabled = false;
            this.textBoxMusteriHesapBorc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxMusteriHesapBorc.Location = new System.Drawing.Point(705, 18);
            this.textBoxMusteriHesapBorc.Multiline = true;
            this.textBoxMusteriHesapBorc.Name = "textBoxMusteriHesapBorc";
            this.textBoxMusteriHesapBorc.ReadOnly = true;
            this.textBoxMusteriHesapBorc.Size = new System.Drawing.Size(63, 23);
            this.textBoxMusteriHesapBorc.TabIndex = 16;
            this.textBoxMusteriHesapBorc.Text = "0";
            // 
            // textBoxMusteriHesapBirimFiyat
            // 
            this.textBoxMusteriHesapBirimFiyat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxMusteriHesapBirimFiyat.Location = new System.Drawing.Point(435, 20);
            this.textBoxMusteriHesapBirimFiyat.Multiline = true;
            this.textBoxMusteriHesapBirimFiyat.Name = "textBoxMusteriHesapBirimFiyat";
            this.textBoxMusteriHesapBirimFiyat.Size = new System.Drawing.Size(62, 23);
            this.textBoxMusteriHesapBirimFiyat.TabIndex = 13;
            this.textBoxMusteriHesapBirimFiyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapBirimFiyat_KeyDown);
            this.textBoxMusteriHesapBirimFiyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMusteriHesapBirimFiyat_KeyPress);
            this.textBoxMusteriHesapBirimFiyat.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapBirimFiyat_KeyUp);
            this.textBoxMusteriHesapBirimFiyat.Leave += new System.EventHandler(this.textBoxMusteriHesapBirimFiyat_Leave);
            // 
            // textBoxMusteriHesapAdet
            // 
            this.textBoxMusteriHesapAdet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxMusteriHesapAdet.Location = new System.Drawing.Point(322, 19);
            this.textBoxMusteriHesapAdet.Multiline = true;
            this.textBoxMusteriHesapAdet.Name = "textBoxMusteriHesapAdet";
            this.textBoxMusteriHesapAdet.Size = new System.Drawing.Size(48, 23);
            this.textBoxMusteriHesapAdet.TabIndex = 12;
            this.textBoxMusteriHesapAdet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapAdet_KeyDown);
            this.textBoxMusteriHesapAdet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxMusteriHesapAdet_KeyPress);
            this.textBoxMusteriHesapAdet.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMusteriHesapAdet_KeyUp);
            // 
            // comboBoxMusteriHesapAciklama
            // 
            this.comboBoxMusteriHesapAciklama.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBoxMusteriHesapAciklama.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBoxMusteriHesapAciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.comboBoxMusteriHesapAciklama.FormattingEnabled = true;
            this.comboBoxMusteriHesapAciklama.Location = new System.Drawing.Point(118, 19);
            this.comboBoxMusteriHesapAciklama.Name = "comboBoxMusteriHesapAciklama";
            this.comboBoxMusteriHesapAciklama.Size = new System.Drawing.Size(199, 24);
            this.comboBoxMusteriHesapAciklama.TabIndex = 11;
            this.comboBoxMusteriHesapAciklama.SelectedIndexChanged += new System.EventHandler(this.comboBoxMusteriHesapAciklama_SelectedIndexChanged);
            this.comboBoxMusteriHesapAciklama.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxMusteriHesapAciklama_KeyDown);
            // 
            // dataGridViewMusteriHesap
            // 
            this.dataGridViewMusteriHesap.AllowUserToAddRows = false;
            this.dataGridViewMusteriHesap.AllowUserToDeleteRows = false;
            this.dataGridViewMusteriHesap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewMusteriHesap.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridViewMusteriHesap.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMusteriHesap.Location = new System.Drawing.Point(7, 17);
            this.dataGridViewMusteriHesap.MultiSelect = false;
            this.dataGridViewMusteriHesap.Name = "dataGridViewMusteriHesap";
            this.dataGridViewMusteriHesap.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewMusteriHesap.Size = new System.Drawing.Size(1035, 201);
            this.dataGridViewMusteriHesap.TabIndex = 9;
            this.dataGridViewMusteriHesap.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridViewMusteriHesap_CellFormatting);
            this.dataGridViewMusteriHesap.DoubleClick += new System.EventHandler(this.dataGridViewMusteriHesap_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.Controls.Add(this.buttonMusteriDuzenlesil);
            this.panel1.Controls.Add(this.buttonMusteriDuzenleKaydet);
            this.panel1.Controls.Add(this.textBoxBilgiAciklama);
            this.panel1.Controls.Add(this.textBoxEkAciklama);
            this.panel1.Controls.Add(this.textBoxBilgiAdres);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.textBoxBilgiFax);
            this.panel1.Controls.Add(this.textBoxBilgiKodu);
            this.panel1.Controls.Add(this.textBoxBilgiTelefon);
            this.panel1.Controls.Add(this.textBoxBilgiReferans);
            this.panel1.Controls.Add(this.textBoxBilgiAdi);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label47);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(6, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1049, 90);
            this.panel1.TabIndex = 0;
            // 
            // buttonMusteriDuzenlesil
            // 
            this.buttonMusteriDuzenlesil.Image = global::Esnaf.Properties.Resources.Sil;
            this.buttonMusteriDuzenlesil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMusteriDuzenlesil.Location = new System.Drawing.Point(937, 4);
            this.buttonMusteriDuzenlesil.Name = "buttonMusteriDuzenlesil";
            this.buttonMusteriDuzenlesil.Size = new System.Drawing.Size(102, 29);
            this.buttonMusteriDuzenlesil.TabIndex = 9;
            this.buttonMusteriDuzenlesil.Text = "Müşteri Sil";
            this.buttonMusteriDuzenlesil.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMusteriDuzenlesil.UseVisualStyleBackColor = true;
            this.buttonMusteriDuzenlesil.Click += new System.EventHandler(this.buttonMusteriDuzenlesil_Click);
            // 
            // buttonMusteriDuzenleKaydet
            // 
            this.buttonMusteriDuzenleKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonMusteriDuzenleKaydet.Image = global::Esnaf.Properties.Resources.OkYesil;
            this.buttonMusteriDuzenleKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMusteriDuzenleKaydet.Location = new System.Drawing.Point(938, 36);
            this.buttonMusteriDuzenleKaydet.Name = "buttonMusteriDuzenleKaydet";
            this.buttonMusteriDuzenleKaydet.Size = new System.Drawing.Size(103, 32);
            this.buttonMusteriDuzenleKaydet.TabIndex = 9;
            this.buttonMusteriDuzenleKaydet.Text = "Kaydet";
            this.buttonMusteriDuzenleKaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonMusteriDuzenleKaydet.UseVisualStyleBackColor = true;
            this.buttonMusteriDuzenleKaydet.Click += new System.EventHandler(this.buttonMusteriDuzenleKaydet_Click);
            // 
            // textBoxBilgiAciklama
            // 
            this.textBoxBilgiAciklama.BackColor = System.Drawing.Color.White;
            this.textBoxBilgiAciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBilgiAciklama.Location = new System.Drawing.Point(330, 56);
            this.textBoxBilgiAciklama.Multiline = true;
            this.textBoxBilgiAciklama.Name = "textBoxBilgiAciklama";
            this.textBoxBilgiAciklama.Size = new System.Drawing.Size(304, 24);
            this.textBoxBilgiAciklama.TabIndex = 8;
            // 
            // textBoxEkAciklama
            // 
            this.textBoxEkAciklama.BackColor = System.Drawing.Color.White;
            this.textBoxEkAciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxEkAciklama.Location = new System.Drawing.Point(640, 15);
            this.textBoxEkAciklama.Multiline = true;
            this.textBoxEkAciklama.Name = "textBoxEkAciklama";
            this.textBoxEkAciklama.Size = new System.Drawing.Size(264, 70);
            this.textBoxEkAciklama.TabIndex = 7;
            // 
            // textBoxBilgiAdres
            // 
            this.textBoxBilgiAdres.BackColor = System.Drawing.Color.White;
            this.textBoxBilgiAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBilgiAdres.Location = new System.Drawing.Point(330, 30);
            this.textBoxBilgiAdres.Multiline = true;
            this.textBoxBilgiAdres.Name = "textBoxBilgiAdres";
            this.textBoxBilgiAdres.Size = new System.Drawing.Size(304, 24);
            this.textBoxBilgiAdres.TabIndex = 7;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(244, 62);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(57, 15);
            this.label15.TabIndex = 7;
            this.label15.Text = "Açıklama";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(244, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 15);
            this.label14.TabIndex = 6;
            this.label14.Text = "Adres";
            // 
            // textBoxBilgiFax
            // 
            this.textBoxBilgiFax.BackColor = System.Drawing.Color.White;
            this.textBoxBilgiFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBilgiFax.Location = new System.Drawing.Point(514, 2);
            this.textBoxBilgiFax.Name = "textBoxBilgiFax";
            this.textBoxBilgiFax.Size = new System.Drawing.Size(119, 24);
            this.textBoxBilgiFax.TabIndex = 6;
            // 
            // textBoxBilgiKodu
            // 
            this.textBoxBilgiKodu.BackColor = System.Drawing.Color.White;
            this.textBoxBilgiKodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBilgiKodu.Location = new System.Drawing.Point(330, 3);
            this.textBoxBilgiKodu.Name = "textBoxBilgiKodu";
            this.textBoxBilgiKodu.Size = new System.Drawing.Size(114, 24);
            this.textBoxBilgiKodu.TabIndex = 5;
            // 
            // textBoxBilgiTelefon
            // 
            this.textBoxBilgiTelefon.BackColor = System.Drawing.Color.White;
            this.textBoxBilgiTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBilgiTelefon.Location = new System.Drawing.Point(85, 55);
            this.textBoxBilgiTelefon.Name = "textBoxBilgiTelefon";
            this.textBoxBilgiTelefon.Size = new System.Drawing.Size(151, 24);
            this.textBoxBilgiTelefon.TabIndex = 4;
            // 
            // textBoxBilgiReferans
            // 
            this.textBoxBilgiReferans.BackColor = System.Drawing.Color.White;
            this.textBoxBilgiReferans.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBilgiReferans.Location = new System.Drawing.Point(85, 29);
            this.textBoxBilgiReferans.Name = "textBoxBilgiReferans";
            this.textBoxBilgiReferans.Size = new System.Drawing.Size(151, 24);
            this.textBoxBilgiReferans.TabIndex = 3;
            // 
            // textBoxBilgiAdi
            // 
            this.textBoxBilgiAdi.BackColor = System.Drawing.Color.White;
            this.textBoxBilgiAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxBilgiAdi.Location = new System.Drawing.Point(85, 3);
            this.textBoxBilgiAdi.Name = "textBoxBilgiAdi";
            this.textBoxBilgiAdi.Size = new System.Drawing.Size(151, 24);
            this.textBoxBilgiAdi.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 15);
            this.label12.TabIndex = 2;
            this.label12.Text = "Telefon";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(639, -1);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(74, 15);
            this.label47.TabIndex = 2;
            this.label47.Text = "Ek Açıklama";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(472, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 15);
            this.label13.TabIndex = 2;
            this.label13.Text = "Fax";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(244, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 15);
            this.label10.TabIndex = 2;
            this.label10.Text = "Müşteri Kodu";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 15);
            this.label11.TabIndex = 2;
            this.label11.Text = "Referans";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(7, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 15);
            this.label9.TabIndex = 2;
            this.label9.Text = "Müşteri Adı";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.buttonTopluListe);
            this.groupBox1.Controls.Add(this.dataGridViewFiltreleMusteri);
            this.groupBox1.Controls.Add(this.textBoxFiltreleFirmaAdi);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 498);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bul / Filtrele ";
            // 
            // buttonTopluListe
            // 
            this.buttonTopluListe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonTopluListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonTopluListe.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonTopluListe.Image = global::Esnaf.Properties.Resources.Yazdir;
            this.buttonTopluListe.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTopluListe.Location = new System.Drawing.Point(9, 468);
            this.buttonTopluListe.Name = "buttonTopluListe";
            this.buttonTopluListe.Size = new System.Drawing.Size(184, 26);
            this.buttonTopluListe.TabIndex = 13;
            this.buttonTopluListe.Text = "Toplu Liste Yazdır";
            this.buttonTopluListe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTopluListe.UseVisualStyleBackColor = true;
            this.buttonTopluListe.Click += new System.EventHandler(this.buttonTopluListe_Click);
            // 
            // dataGridViewFiltreleMusteri
            // 
            this.dataGridViewFiltreleMusteri.AllowUserToAddRows = false;
            this.dataGridViewFiltreleMusteri.AllowUserToDeleteRows = false;
            this.dataGridViewFiltreleMusteri.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridViewFiltreleMusteri.BackgroundColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewFiltreleMusteri.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewFiltreleMusteri.ColumnHeadersVisible = false;
            this.dataGridViewFiltreleMusteri.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.dataGridViewFiltreleMusteri.GridColor = System.Drawing.SystemColors.ActiveCaption;
            this.dataGridViewFiltreleMusteri.Location = new System.Drawing.Point(9, 67);
            this.dataGridViewFiltreleMusteri.MultiSelect = false;
            this.dataGridViewFiltreleMusteri.Name = "dataGridViewFiltreleMusteri";
            this.dataGridViewFiltreleMusteri.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridViewFiltreleMusteri.RowHeadersVisible = false;
            this.dataGridViewFiltreleMusteri.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewFiltreleMusteri.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Century Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.dataGridViewFiltreleMusteri.RowTemplate.Height = 24;
            this.dataGridViewFiltreleMusteri.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewFiltreleMusteri.Size = new System.Drawing.Size(184, 399);
            this.dataGridViewFiltreleMusteri.TabIndex = 1;
            this.dataGridViewFiltreleMusteri.Click += new System.EventHandler(this.dataGridViewFiltreleMusteri_Click);
            // 
            // textBoxFiltreleFirmaAdi
            // 
            this.textBoxFiltreleFirmaAdi.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxFiltreleFirmaAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxFiltreleFirmaAdi.Location = new System.Drawing.Point(9, 41);
            this.textBoxFiltreleFirmaAdi.Name = "textBoxFiltreleFirmaAdi";
            this.textBoxFiltreleFirmaAdi.Size = new System.Drawing.Size(184, 24);
            this.textBoxFiltreleFirmaAdi.TabIndex = 0;
            this.textBoxFiltreleFirmaAdi.TextChanged += new System.EventHandler(this.textBoxFiltreleFirmaAdi_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(4, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 15);
            this.label8.TabIndex = 0;
            this.label8.Text = "Firma Adı:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.buttonEkleKaydet);
            this.tabPage2.Controls.Add(this.textBoxEkleAciklama);
            this.tabPage2.Controls.Add(this.textBoxEkleAdres);
            this.tabPage2.Controls.Add(this.textBoxEkleFax);
            this.tabPage2.Controls.Add(this.textBoxEkleTelefon);
            this.tabPage2.Controls.Add(this.textBoxEkleReferans);
            this.tabPage2.Controls.Add(this.textBoxEkleAdi);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label4);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.textBoxEkleKod);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 38);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1275, 517);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Yeni Müşteri Ekle";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // buttonEkleKaydet
            // 
            this.buttonEkleKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonEkleKaydet.ForeColor = System.Drawing.Color.DarkOliveGreen;
            this.buttonEkleKaydet.Image = global::Esnaf.Properties.Resources.OkYesil;
            this.buttonEkleKaydet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEkleKaydet.Location = new System.Drawing.Point(205, 356);
            this.buttonEkleKaydet.Name = "buttonEkleKaydet";
            this.buttonEkleKaydet.Size = new System.Drawing.Size(111, 35);
            this.buttonEkleKaydet.TabIndex = 23;
            this.buttonEkleKaydet.Text = "KAYDET";
            this.buttonEkleKaydet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonEkleKaydet.UseVisualStyleBackColor = true;
            this.buttonEkleKaydet.Click += new System.EventHandler(this.buttonEkleKaydet_Click);
            // 
            // textBoxEkleAciklama
            // 
            this.textBoxEkleAciklama.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxEkleAciklama.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxEkleAciklama.Location = new System.Drawing.Point(111, 262);
            this.textBoxEkleAciklama.Multiline = true;
            this.textBoxEkleAciklama.Name = "textBoxEkleAciklama";
            this.textBoxEkleAciklama.Size = new System.Drawing.Size(205, 84);
            this.textBoxEkleAciklama.TabIndex = 22;
            // 
            // textBoxEkleAdres
            // 
            this.textBoxEkleAdres.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxEkleAdres.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxEkleAdres.Location = new System.Drawing.Point(111, 180);
            this.textBoxEkleAdres.Multiline = true;
            this.textBoxEkleAdres.Name = "textBoxEkleAdres";
            this.textBoxEkleAdres.Size = new System.Drawing.Size(205, 76);
            this.textBoxEkleAdres.TabIndex = 21;
            // 
            // textBoxEkleFax
            // 
            this.textBoxEkleFax.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxEkleFax.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxEkleFax.Location = new System.Drawing.Point(111, 148);
            this.textBoxEkleFax.Multiline = true;
            this.textBoxEkleFax.Name = "textBoxEkleFax";
            this.textBoxEkleFax.Size = new System.Drawing.Size(205, 24);
            this.textBoxEkleFax.TabIndex = 20;
            // 
            // textBoxEkleTelefon
            // 
            this.textBoxEkleTelefon.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxEkleTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxEkleTelefon.Location = new System.Drawing.Point(111, 117);
            this.textBoxEkleTelefon.Multiline = true;
            this.textBoxEkleTelefon.Name = "textBoxEkleTelefon";
            this.textBoxEkleTelefon.Size = new System.Drawing.Size(205, 24);
            this.textBoxEkleTelefon.TabIndex = 19;
            // 
            // textBoxEkleReferans
            // 
            this.textBoxEkleReferans.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxEkleReferans.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxEkleReferans.Location = new System.Drawing.Point(111, 85);
            this.textBoxEkleReferans.Multiline = true;
            this.textBoxEkleReferans.Name = "textBoxEkleReferans";
            this.textBoxEkleReferans.Size = new System.Drawing.Size(205, 24);
            this.textBoxEkleReferans.TabIndex = 18;
            // 
            // textBoxEkleAdi
            // 
            this.textBoxEkleAdi.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxEkleAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxEkleAdi.Location = new System.Drawing.Point(111, 53);
            this.textBoxEkleAdi.Multiline = true;
            this.textBoxEkleAdi.Name = "textBoxEkleAdi";
            this.textBoxEkleAdi.Size = new System.Drawing.Size(205, 24);
            this.textBoxEkleAdi.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 267);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 15);
            this.label7.TabIndex = 9;
            this.label7.Text = "Açıklama";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 183);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 15);
            this.label6.TabIndex = 10;
            this.label6.Text = "Adres";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 151);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(27, 15);
            this.label5.TabIndex = 11;
            this.label5.Text = "Fax";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 120);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 15);
            this.label4.TabIndex = 12;
            this.label4.Text = "* Telefon";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 15);
            this.label3.TabIndex = 13;
            this.label3.Text = "Refeans";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "* Müşteri Adı";
            // 
            // textBoxEkleKod
            // 
            this.textBoxEkleKod.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxEkleKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxEkleKod.Location = new System.Drawing.Point(111, 23);
            this.textBoxEkleKod.Multiline = true;
            this.textBoxEkleKod.Name = "textBoxEkleKod";
            this.textBoxEkleKod.Size = new System.Drawing.Size(205, 24);
            this.textBoxEkleKod.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 15);
            this.label1.TabIndex = 15;
            this.label1.Text = "Müşteri Kodu";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Musteri.png");
            this.imageList1.Images.SetKeyName(1, "Ekle.png");
            this.imageList1.Images.SetKeyName(2, "Excel.png");
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Tomato;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label38.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label38.Location = new System.Drawing.Point(941, 2);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(335, 32);
            this.label38.TabIndex = 12;
            this.label38.Text = "MÜŞTERİ / SATIŞLAR YÖNETİMİ";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Text = "Baskı önizleme";
            this.printPreviewDialog1.Visible = false;
            this.printPreviewDialog1.Load += new System.EventHandler(this.printPreviewDialog1_Load);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // MusteriYonetim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1284, 562);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MusteriYonetim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Müşteri Yönetim";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.MusteriYonetim_Activated);
            this.Load += new System.EventHandler(this.MusteriYonetim_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBoxMusteriBilgisi.ResumeLayout(false);
            this.panelMusteriHesapGuncelle.ResumeLayout(false);
            this.panelMusteriHesapGuncelle.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMusteriHesap)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFiltreleMusteri)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridViewFiltreleMusteri;
        private System.Windows.Forms.TextBox textBoxFiltreleFirmaAdi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonEkleKaydet;
        private System.Windows.Forms.TextBox textBoxEkleAciklama;
        private System.Windows.Forms.TextBox textBoxEkleAdres;
        private System.Windows.Forms.TextBox textBoxEkleFax;
        private System.Windows.Forms.TextBox textBoxEkleTelefon;
        private System.Windows.Forms.TextBox textBoxEkleReferans;
        private System.Windows.Forms.TextBox textBoxEkleAdi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxEkleKod;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBoxMusteriBilgisi;
        private System.Windows.Forms.Panel panelMusteriHesapGuncelle;
        private System.Windows.Forms.Label labelMusteriHesapDuzenleMusteriID;
        private System.Windows.Forms.Button buttonMusteriHesapDuzenleSil;
        private System.Windows.Forms.Label labelMusteriHesapDuzenleID;
        private System.Windows.Forms.Button buttonIptal;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBoxMusteriHesapDuzenleOdeme;
        private System.Windows.Forms.TextBox textBoxMusteriHesapDuzenleBorc;
        private System.Windows.Forms.TextBox textBoxMusteriHesapDuzenleBirimFiyat;
        private System.Windows.Forms.TextBox textBoxMusteriHesapDuzenleAdet;
        private System.Windows.Forms.ComboBox comboBoxMusteriHesapDuzenleAciklama;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Button buttonMusteriHesapDuzenleKaydet;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TextBox textBoxBakiyeToplam;
        private System.Windows.Forms.TextBox textBoxOdemeToplam;
        private System.Windows.Forms.TextBox textBoxBorcToplam;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button buttonMusteriHesapKaydet;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxMusteriHesapOdeme;
        private System.Windows.Forms.TextBox textBoxMusteriHesapBorc;
        private System.Windows.Forms.TextBox textBoxMusteriHesapBirimFiyat;
        private System.Windows.Forms.TextBox textBoxMusteriHesapAdet;
        private System.Windows.Forms.ComboBox comboBoxMusteriHesapAciklama;
        private System.Windows.Forms.DataGridView dataGridViewMusteriHesap;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonMusteriDuzenlesil;
        private System.Windows.Forms.Button buttonMusteriDuzenleKaydet;
        private System.Windows.Forms.TextBox textBoxBilgiAciklama;
        private System.Windows.Forms.TextBox textBoxBilgiAdres;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxBilgiFax;
        private System.Windows.Forms.TextBox textBoxBilgiKodu;
        private System.Windows.Forms.TextBox textBoxBilgiTelefon;
        private System.Windows.Forms.TextBox textBoxBilgiReferans;
        private System.Windows.Forms.TextBox textBoxBilgiAdi;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxMusteriHesapDuzenleTarih;
        private System.Windows.Forms.TextBox textBoxMusteriHesapTarih;
        private System.Windows.Forms.Button buttonHesapYazdir;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.Button buttonSecilileriSil;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxToplamBorc;
        private System.Windows.Forms.TextBox textBoxToplamOdeme;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxToplamBakiye;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox comboBoxAdetTip;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBoxMusteriHesapIskonto;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.CheckBox checkBoxTaksitlendir;
        private System.Windows.Forms.Button buttonTopluListe;
        private System.Windows.Forms.Button buttonSecilileriOde;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBoxSatisNotu;
        private System.Windows.Forms.TextBox textBoxMusteriHesapDuzenleSiparisNot;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBoxEkAciklama;
        private System.Windows.Forms.Label label47;
    }
}
