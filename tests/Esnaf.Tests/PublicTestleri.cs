/*
 * Checks static helpers in Public on fixed inputs: VAT and discount arithmetic, the keypress
 * filters for numeric boxes, and turning a date-time text into a form fit for a file name.
 */
using System.Windows.Forms;
using Esnaf;
using Xunit;

namespace Esnaf.Tests
{
    public class PublicTestleri
    {
        [Fact]
        public void KDVHesapla_DahilEklerHaricCikarir()
        {
            // Adding 18% to 100 gives 118, and taking it back out of 118 gives 100, compared to
            // six decimals.
            Assert.Equal(118, Public.KDVHesapla(100, 18, "Dahil"), 6);
            Assert.Equal(100, Public.KDVHesapla(118, 18, "Haric"), 6);
        }

        [Fact]
        public void IskontoHesapla_EkleArtirirDigeriDusurur()
        {
            Assert.Equal(110, Public.IskontoHesapla(100, 10, "Ekle"), 6);
            Assert.Equal(90, Public.IskontoHesapla(100, 10, "Cikar"), 6);
        }

        [Fact]
        public void TextboxKeypress_RakamVirgulVeSilmeGecerDigerleriEngellenir()
        {
            // A false result lets the key through; true blocks it.
            foreach (char c in "7,\b")
                Assert.False(Public.TextboxKeypress(new KeyPressEventArgs(c)));
            foreach (char c in "a.-")
                Assert.True(Public.TextboxKeypress(new KeyPressEventArgs(c)));

            Assert.False(Public.TextboxKeypressSadeceNumara(new KeyPressEventArgs('7')));
            Assert.False(Public.TextboxKeypressSadeceNumara(new KeyPressEventArgs('\b')));
            // The numbers-only filter also blocks the comma.
            Assert.True(Public.TextboxKeypressSadeceNumara(new KeyPressEventArgs(',')));
        }

        [Fact]
        public void TarihTemizle_DosyaAdinaUygunHaleGetirir()
        {
            Assert.Equal("14_12_2026_09_05_01", Public.TarihTemizle("14.12.2026 09:05:01"));
        }
    }
}
