namespace Esnaf
{
    partial class MusteriHesapTaksitlendir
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelMusteriAdi = new System.Windows.Forms.Label();
            this.labelAciklama = new System.Windows.Forms.Label();
            this.labelBorc = new System.Windows.Forms.Label();
            this.textBoxTaksitSayisi = new System.Windows.Forms.TextBox();
            this.textBoxIlkVadeTarihi = new System.Windows.Forms.TextBox();
            this.buttonTaksitOlustur = new System.Windows.Forms.Button();
            this.buttonTaksitOde = new System.Windows.Forms.Button();
            this.dataGridViewTaksit = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTaksit)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Müşteri";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Text = "Açıklama";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 61);
            this.label3.Name = "label3";
            this.label3.Text = "Borç";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Text = "Taksit Sayısı";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(160, 93);
            this.label5.Name = "label5";
            this.label5.Text = "İlk Vade Tarihi";
            // 
            // labelMusteriAdi
            // 
            this.labelMusteriAdi.AutoSize = true;
            this.labelMusteriAdi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelMusteriAdi.Location = new System.Drawing.Point(100, 15);
            this.labelMusteriAdi.Name = "labelMusteriAdi";
            // 
            // labelAciklama
            // 
            this.labelAciklama.AutoSize = true;
            this.labelAciklama.Location = new System.Drawing.Point(100, 38);
            this.labelAciklama.Name = "labelAciklama";
            // 
            // labelBorc
            // 
            this.labelBorc.AutoSize = true;
            this.labelBorc.Location = new System.Drawing.Point(100, 61);
            this.labelBorc.Name = "labelBorc";
            // 
            // textBoxTaksitSayisi
            // 
            this.textBoxTaksitSayisi.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxTaksitSayisi.Location = new System.Drawing.Point(100, 90);
            this.textBoxTaksitSayisi.Name = "textBoxTaksitSayisi";
            this.textBoxTaksitSayisi.Size = new System.Drawing.Size(50, 20);
            this.textBoxTaksitSayisi.TabIndex = 0;
            this.textBoxTaksitSayisi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTaksitSayisi_KeyPress);
            // 
            // textBoxIlkVadeTarihi
            // 
            this.textBoxIlkVadeTarihi.BackColor = System.Drawing.Color.AliceBlue;
            this.textBoxIlkVadeTarihi.Location = new System.Drawing.Point(245, 90);
            this.textBoxIlkVadeTarihi.Name = "textBoxIlkVadeTarihi";
            this.textBoxIlkVadeTarihi.Size = new System.Drawing.Size(90, 20);
            this.textBoxIlkVadeTarihi.TabIndex = 1;
            // 
            // buttonTaksitOlustur
            // 
            this.buttonTaksitOlustur.Image = global::Esnaf.Properties.Resources.OkYesil;
            this.buttonTaksitOlustur.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTaksitOlustur.Location = new System.Drawing.Point(345, 86);
            this.buttonTaksitOlustur.Name = "buttonTaksitOlustur";
            this.buttonTaksitOlustur.Size = new System.Drawing.Size(120, 28);
            this.buttonTaksitOlustur.TabIndex = 2;
            this.buttonTaksitOlustur.Text = "Taksitlendir";
            this.buttonTaksitOlustur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTaksitOlustur.UseVisualStyleBackColor = true;
            this.buttonTaksitOlustur.Click += new System.EventHandler(this.buttonTaksitOlustur_Click);
            // 
            // dataGridViewTaksit
            // 
            this.dataGridViewTaksit.AllowUserToAddRows = false;
            this.dataGridViewTaksit.AllowUserToDeleteRows = false;
            this.dataGridViewTaksit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewTaksit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTaksit.Location = new System.Drawing.Point(12, 125);
            this.dataGridViewTaksit.MultiSelect = false;
            this.dataGridViewTaksit.Name = "dataGridViewTaksit";
            this.dataGridViewTaksit.ReadOnly = true;
            this.dataGridViewTaksit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewTaksit.Size = new System.Drawing.Size(453, 200);
            this.dataGridViewTaksit.TabIndex = 3;
            // 
            // buttonTaksitOde
            // 
            this.buttonTaksitOde.Image = global::Esnaf.Properties.Resources.OkMinik;
            this.buttonTaksitOde.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonTaksitOde.Location = new System.Drawing.Point(305, 335);
            this.buttonTaksitOde.Name = "buttonTaksitOde";
            this.buttonTaksitOde.Size = new System.Drawing.Size(160, 28);
            this.buttonTaksitOde.TabIndex = 4;
            this.buttonTaksitOde.Text = "Seçili Taksiti Öde";
            this.buttonTaksitOde.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonTaksitOde.UseVisualStyleBackColor = true;
            this.buttonTaksitOde.Click += new System.EventHandler(this.buttonTaksitOde_Click);
            // 
            // MusteriHesapTaksitlendir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 375);
            this.Controls.Add(this.buttonTaksitOde);
            this.Controls.Add(this.dataGridViewTaksit);
            this.Controls.Add(this.buttonTaksitOlustur);
            this.Controls.Add(this.textBoxIlkVadeTarihi);
            this.Controls.Add(this.textBoxTaksitSayisi);
            this.Controls.Add(this.labelBorc);
            this.Controls.Add(this.labelAciklama);
            this.Controls.Add(this.labelMusteriAdi);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "MusteriHesapTaksitlendir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Taksitlendir";
            this.Load += new System.EventHandler(this.MusteriHesapTaksitlendir_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTaksit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelMusteriAdi;
        private System.Windows.Forms.Label labelAciklama;
        private System.Windows.Forms.Label labelBorc;
        private System.Windows.Forms.TextBox textBoxTaksitSayisi;
        private System.Windows.Forms.TextBox textBoxIlkVadeTarihi;
        private System.Windows.Forms.Button buttonTaksitOlustur;
        private System.Windows.Forms.Button buttonTaksitOde;
        private System.Windows.Forms.DataGridView dataGridViewTaksit;
    }
}
