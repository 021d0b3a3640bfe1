/*
 * A test form that prints an account statement for the customer with ID 93. On each PrintPage call
 * it draws a header band, the customer's details, the current date and time, and underlined column
 * titles. It then prints up to 50 of that customer's account entries. The form field KayitSayisi
 * carries the position reached from one page to the next, and HasMorePages asks for another page
 * until every entry is printed. On load, the form binds a one-row table with a single bool column
 * to its grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Esnaf.DataAccess;
namespace Esnaf
{
    public partial class Test : Form
    {
        /// <summary>
        /// Counts the entries already printed in the current job. It must be 0 when a print job
        /// starts, or printing begins part-way through the list.
        /// </summary>
        public int KayitSayisi = 0;
        public Test()
        {
            InitializeComponent();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The customer is fixed at ID 93; if no such customer exists, the list is empty and
            // [0] throws ArgumentOutOfRangeException.
            DaMusteri m = new DaMusteri().HepsiniGetir(93,null,null,null,"ID")[0];

            using Font font = new Font("Arial", 15,FontStyle.Regular);
            using Font defaultFont = new Font("Arial", 8, FontStyle.Regular);
            using Font boldFont = new Font("Arial", 8, FontStyle.Bold);
            using SolidBrush aSolidBrush = new SolidBrush(Color.White);
            using SolidBrush defaultSolidBrush = new SolidBrush(Color.Black);
            using Pen aPen = new Pen(Color.Black);

            // startX is the left margin and xGenislik the width, so the grey title band covers x
            // 40 to 790. yYukseklik is the running vertical position.
            int xGenislik = 750;
            int yYukseklik = 30;
            int startX = 40; //left

            // Draw the rectangle
            e.Graphics.FillRectangle(Brushes.DimGray, new Rectangle(startX, yYukseklik, xGenislik, 30));

            e.Graphics.DrawString("MÜŞTERİ HESAP HAREKETLERİ", font, aSolidBrush, startX + 200, yYukseklik + 3);

            e.Graphics.DrawString("Ad Soyad    : " + m.Adi, defaultFont, defaultSolidBrush, startX, yYukseklik + 35);
            e.Graphics.DrawString("Müşteri Kod : " + m.Kod, defaultFont, defaultSolidBrush, startX + 250, yYukseklik + 35);
            e.Graphics.DrawString("Telefon       : " + m.Telefon, defaultFont, defaultSolidBrush, startX, yYukseklik + 55);
            e.Graphics.DrawString("Fax              : " + m.Fax, defaultFont, defaultSolidBrush, startX + 250, yYukseklik + 55);
            e.Graphics.DrawString("Adres          : " + m.Adres, defaultFont, defaultSolidBrush, startX, yYukseklik + 75);


            e.Graphics.DrawString("Tarih        : " + DateTime.Now.ToShortDateString(), defaultFont, defaultSolidBrush, startX + 630, yYukseklik + 35);
            e.Graphics.DrawString("Saat                  : " + DateTime.Now.ToShortTimeString(), defaultFont, defaultSolidBrush, startX + 630, yYukseklik + 55);

            e.Graphics.DrawString("Tarih", boldFont, defaultSolidBrush, startX, yYukseklik + 100);
            // Each underline starts at a startX-relative x but ends at an absolute x; for example,
            // the Saat line runs from 130 to 180.
            e.Graphics.DrawLine(aPen, startX, yYukseklik + 115, 115, yYukseklik + 115);

            e.Graphics.DrawString("Saat", boldFont, defaultSolidBrush, startX + 90, yYukseklik + 100);
            e.Graphics.DrawLine(aPen, startX + 90, yYukseklik + 115, 180, yYukseklik + 115);

            e.Graphics.DrawString("Açıklama", boldFont, defaultSolidBrush, startX + 150, yYukseklik + 100);
            e.Graphics.DrawLine(aPen, startX + 150, yYukseklik + 115, 500, yYukseklik + 115);

            e.Graphics.DrawString("Adet", boldFont, defaultSolidBrush, startX + 470, yYukseklik + 100);
            e.Graphics.DrawLine(aPen, startX + 470, yYukseklik + 115, 550, yYukseklik + 115);

            e.Graphics.DrawString("Fiyat", boldFont, defaultSolidBrush, startX + 520, yYukseklik + 100);
            e.Graphics.DrawLine(aPen, startX + 520, yYukseklik + 115, 620, yYukseklik + 115);

            e.Graphics.DrawString("Borç", boldFont, defaultSolidBrush, startX + 590, yYukseklik + 100);
            e.Graphics.DrawLine(aPen, startX + 590, yYukseklik + 115, 690, yYukseklik + 115);

            e.Graphics.DrawString("Ödeme", boldFont, defaultSolidBrush,startX + 660,yYukseklik + 100);
            e.Graphics.DrawLine(aPen, startX + 660, yYukseklik + 115, 785, yYukseklik + 115);

            yYukseklik += 115;
            double Borc= 0;
            double Odeme= 0;
            float yPos = 0;
            int count = 0;
            // Only the entries of the customer in the header are listed.
            List<DaMusteriHesap> hr = new DaMusteriHesap().HepsiniGetir(null, m.ID, "ID");
            // KayitSayisi is a form field, so it survives between PrintPage calls and marks where
            // the next page resumes; it goes back to zero after the last page.
            if (KayitSayisi < hr.Count)
            {
                // Each page starts from the first entry not yet printed.
                foreach (var item in hr.Skip(KayitSayisi))
                {
                    Borc += item.Borc;
                    Odeme += item.Odeme;

                    yYukseklik += 5;
                    // Each row adds 5 to yYukseklik and then a further count times the font
                    // height. With a height of 12, rows fall at y 150, 167 and 184, 17 apart.
                    yPos = count * defaultFont.GetHeight(e.Graphics) + yYukseklik;
                    e.Graphics.DrawString(item.Tarih.ToShortDateString(), defaultFont, defaultSolidBrush, startX, yPos);
                    e.Graphics.DrawString(item.Tarih.ToLongTimeString() , defaultFont, defaultSolidBrush, startX + 90, yPos);
                    e.Graphics.DrawString(item.Aciklama, defaultFont, defaultSolidBrush, startX + 150, yPos);
                    e.Graphics.DrawString(item.Adet.ToString() +" Adet", defaultFont, defaultSolidBrush, startX + 470, yPos);
                    e.Graphics.DrawString(Public.ParaFormatla(item.BirimFiyat) + " TL", defaultFont, defaultSolidBrush, startX + 520, yPos);
                    e.Graphics.DrawString(Public.ParaFormatla(item.Borc) + " TL", defaultFont, defaultSolidBrush, startX + 590, yPos);
                    e.Graphics.DrawString(Public.ParaFormatla(item.Odeme) + " TL", defaultFont, defaultSolidBrush, startX + 660, yPos);
                    count++;
                    KayitSayisi++;
                    // After 50 rows on one page the loop stops, and the next page goes on from
                    // KayitSayisi.
                    if (count == 50)
                    {
                        count = 0;
                        break;
                    }
                }
            }
           

            // Setting HasMorePages to true makes the print document raise PrintPage again. For
            // example, 120 entries print as 50, 50 and 20; KayitSayisi is then 120 and is reset to
            // 0, so the next print starts from the first entry.
            if (KayitSayisi < hr.Count)
                e.HasMorePages = true;
            else
            {
                e.HasMorePages = false;
                count = 0;
                KayitSayisi = 0;
            }
        }
        /// <summary>
        /// The grid is bound to a single row with one bool column, sec, set to false. The designer
        /// makes the grid read-only and blocks adding or deleting rows, so the table stays at one
        /// row.
        /// </summary>
        private void Test_Load(object sender, EventArgs e)
        {
            DataTable dd= new DataTable();
            dd.Columns.Add("sec", typeof(bool));
            dd.Rows.Add(false);

            dataGridView1.DataSource = dd;

        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
    }
}
