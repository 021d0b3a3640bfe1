using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Esnaf;
using Esnaf.DataAccess;
using Xunit;

// The data layer works in the process's current directory, so tests never run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Esnaf.Tests
{
    /// <summary>
    /// Each test starts in a fresh folder holding copies of the shipped databases and Resim/,
    /// upgraded by Public.DbGuncelleme as the program does at its first start.
    /// </summary>
    public abstract class Ortam : IDisposable
    {
        protected readonly string Klasor;
        static readonly string Kaynak = AppDomain.CurrentDomain.BaseDirectory;

        protected Ortam(bool guncelle = true)
        {
            Klasor = Path.Combine(Path.GetTempPath(), "esnaf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Klasor, "Resim"));
            foreach (string dosya in Directory.GetFiles(Kaynak, "*.mdb"))
                File.Copy(dosya, Path.Combine(Klasor, Path.GetFileName(dosya)));
            File.Copy(Path.Combine(Kaynak, "Resim", "ResimYok.png"), Path.Combine(Klasor, "Resim", "ResimYok.png"));
            Directory.SetCurrentDirectory(Klasor);
            Settings.VeritabaniSistem = "Data.mdb";
            if (guncelle)
            {
                Public.DbGuncelleme();
                Public.AktifKullanici = new DaKullanici().HepsiniGetir()[0];
            }
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Directory.SetCurrentDirectory(Kaynak);
            Directory.Delete(Klasor, true);
        }

        /// <summary>
        /// Runs islem, from a WinForms timer, on the newest modal form of type T once one is open (a
        /// MessageBox is a Form); an exception there closes the modal forms and fails the test.
        /// </summary>
        protected static void Acilinca<T>(Action<T> islem) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Modal && f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                timer.Dispose();
                try
                {
                    islem(form);
                }
                catch (Exception hata)
                {
                    Hata = hata;
                    foreach (Form acik in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        acik.DialogResult = DialogResult.Cancel;
                }
            };
            timer.Start();
        }

        /// <summary>Answers the next modal message box with the given result.</summary>
        protected static void Cevapla(DialogResult cevap)
        {
            Acilinca<Form>(form => form.DialogResult = cevap);
        }

        static Exception Hata;

        /// <summary>Fails the test with the exception an answered modal form threw.</summary>
        protected static void HataYok()
        {
            Exception hata = Hata;
            Hata = null;
            if (hata != null)
                throw new Exception("Modal formda hata", hata);
        }

        protected static T Bul<T>(Control kap, string ad) where T : Control
        {
            return (T)kap.Controls.Find(ad, true).Single();
        }

        /// <summary>Raises a control's own event the way user input does, e.g. OnKeyUp, OnDoubleClick or OnActivated.</summary>
        protected static void Olay(Control kontrol, string metot, EventArgs e)
        {
            kontrol.GetType().GetMethod(metot, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(kontrol, new object[] { e });
        }

        /// <summary>Types a value into a box: the text changes, then the key is released.</summary>
        protected static void Yaz(TextBox kutu, string metin)
        {
            kutu.Text = metin;
            Olay(kutu, "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

        protected static bool LogVar(string metin)
        {
            return new DaLog().HepsiniGetir(null, null, null, null, "ID").Any(l => l.Log == metin);
        }
    }
}
