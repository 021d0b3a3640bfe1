/*
 * Exercises the data layer directly, with no screen. IlkAcilisTestleri starts from the databases
 * as shipped and runs Public.DbGuncelleme itself. It checks the schema, the default user and the
 * backup folder, and that a second run changes nothing. VeriKatmaniTestleri starts from the
 * upgraded databases and runs add, filter, sort, update and delete round trips for firms and their
 * accounts, shortage notes, logs, users, settings and stock.
 */
using System;
using System.IO;
using System.Linq;
using Esnaf;
using Esnaf.DataAccess;
using Xunit;

namespace Esnaf.Tests
{
    public class IlkAcilisTestleri : Ortam
    {
        /// <summary>
        /// Passing false skips the upgrade and the active-user lookup in Ortam, so the test sees
        /// the databases as shipped.
        /// </summary>
        public IlkAcilisTestleri() : base(false) { }

        [Fact]
        public void DbGuncelleme_TablolariSutunlariVarsayilanKullaniciyiVeYedekKlasorunuOlusturur()
        {
            // With no Resim folder and no network to fetch its picture from, the start still ends.
            Directory.Delete(Path.Combine(Klasor, "Resim"), true);
            Public.DbGuncelleme();

            // The upgrade leaves the schema at version 3.
            Assert.Equal(3, new DaAyar().HepsiniGetirDbVersiyon()[0].DbVersiyon);
            Assert.True(Directory.Exists(Path.Combine(Klasor, "Resim")));
            // GetListField is called after pointing Settings.VeritabaniSistem at the customer
            // database, then at the stock database, and the setting is put back afterwards.
            Settings.VeritabaniSistem = Settings.VeritabaniMusteri;
            Assert.Contains(DbAlanOlustur.GetListField("MusteriHesap"), a => a.Field == "NotAciklama");
            Assert.Contains(DbAlanOlustur.GetListField("Musteri"), a => a.Field == "EkAciklama");
            Assert.Contains(DbAlanOlustur.GetListField("Taksit"), a => a.Field == "TaksitTutari");
            Settings.VeritabaniSistem = Settings.VeritabaniStok;
            Assert.Contains(DbAlanOlustur.GetListField("Stok"), a => a.Field == "Resim");
            Settings.VeritabaniSistem = "Data.mdb";

            // Single: the upgrade creates exactly one user.
            DaKullanici kullanici = new DaKullanici().HepsiniGetir().Single();
            // The default user is named after the program, with its name as its password.
            Assert.StartsWith(kullanici.KullaniciAdi + " ", Public.Sabitler.ProgramAdi);
            Assert.Equal(kullanici.KullaniciAdi, Public.SifreCozDecryptToBase64(kullanici.Sifre));
            DaAyar ayar = new DaAyar().HepsiniGetir().Single();
            // The stored backup folder must exist, and a Yedek folder is also made in the working
            // folder.
            Assert.True(Directory.Exists(ayar.YedeklemeKlasoru));
            Assert.True(Directory.Exists(Path.Combine(Klasor, "Yedek")));

            // A second start changes nothing.
            Public.DbGuncelleme();
            // The rerun adds no second user and keeps the backup folder setting. It also adds no
            // duplicate columns: MusteriHesap still has 13 fields.
            Assert.Single(new DaKullanici().HepsiniGetir());
            Assert.Equal(ayar.YedeklemeKlasoru, new DaAyar().HepsiniGetir().Single().YedeklemeKlasoru);
            // The setting is left pointing here; the next test's Ortam constructor resets it to
            // Data.mdb.
            Settings.VeritabaniSistem = Settings.VeritabaniMusteri;
            Assert.Equal(13, DbAlanOlustur.GetListField("MusteriHesap").Count);
        }
    }

    public class VeriKatmaniTestleri : Ortam
    {
        [Fact]
        public void Firma_VeHesabi_EklenirListelenirGuncellenirSilinir()
        {
            new DaFirma().Ekle(new DaFirma { Kod = "F1", Adi = "Kaya Toptan", Yetkili = "Ali", Telefon = "555" });
            new DaFirma().Ekle(new DaFirma { Kod = "F2", Adi = "Deniz Ltd", Yetkili = "Ayşe", Telefon = "444" });
            // Sorted by name, so the second firm comes first.
            Assert.Equal(new[] { "Deniz Ltd", "Kaya Toptan" }, new DaFirma().HepsiniGetir(null, null, null, null, "Adi").Select(f => f.Adi));
            // The three text filters are partial matches. "1", "Ka" and "Al" are only parts of the
            // first firm's values, and Single shows the second firm is filtered out.
            DaFirma firma = new DaFirma().HepsiniGetir(null, "1", "Ka", "Al", "ID").Single();

            firma.Telefon = "556";
            new DaFirma().Guncelle(firma);
            Assert.Equal("556", new DaFirma().HepsiniGetir(firma.ID, null, null, null, "ID").Single().Telefon);

            var tarih = new DateTime(2026, 3, 5, 14, 30, 0);
            new DaFirmaHesap().Ekle(new DaFirmaHesap { Tarih = tarih, Aciklama = "Un", Adet = 2, BirimFiyat = 12.5, Borc = 25, FirmaID = firma.ID, Kdv = 18 });
            // No unit price or VAT is given here, so they keep their defaults.
            new DaFirmaHesap().Ekle(new DaFirmaHesap { Tarih = tarih.AddDays(1), Aciklama = "Şeker", Adet = 1, Borc = 10, Odeme = 10, FirmaID = firma.ID });
            Assert.Equal(2, new DaFirmaHesap().HepsiniGetir(null, firma.ID, null).Count);
            // Ordered by date, First returns the earlier entry. Its date with time, its price and
            // its VAT survive the round trip.
            DaFirmaHesap hesap = new DaFirmaHesap().HepsiniGetir(null, firma.ID, "Tarih").First();
            Assert.Equal(tarih, hesap.Tarih);
            Assert.Equal(12.5, hesap.BirimFiyat);
            Assert.Equal(18, hesap.Kdv);

            hesap.Odeme = 5;
            new DaFirmaHesap().Guncelle(hesap);
            Assert.Equal(5, new DaFirmaHesap().HepsiniGetir(hesap.ID, null, "ID").Single().Odeme);
            // Deletes one line by its ID, then the rest by firm ID, and the firm last, leaving one
            // firm.
            new DaFirmaHesap().Sil(hesap.ID);
            Assert.Single(new DaFirmaHesap().HepsiniGetir(null, firma.ID, "ID"));
            new DaFirmaHesap().SilFirmaID(firma.ID);
            new DaFirma().Sil(firma.ID);
            Assert.Empty(new DaFirmaHesap().HepsiniGetir(null, firma.ID, "ID"));
            Assert.Single(new DaFirma().HepsiniGetir(null, null, null, null, "ID"));
        }

        [Fact]
        public void Eksik_KonuVeDurumaGoreSuzulur()
        {
            new DaEksik().Ekle(new DaEksik { Konu = "Vida bitti", Detay = "4 mm", Tarih = new DateTime(2026, 1, 2), Durum = "Bekliyor" });
            new DaEksik().Ekle(new DaEksik { Konu = "Boya", Tarih = new DateTime(2026, 1, 1), Durum = "Alındı" });
            new DaEksik().Ekle(new DaEksik { Konu = "Vida 6 mm", Tarih = new DateTime(2026, 1, 3), Durum = "Alındı" });

            // Lower-case "vida" still matches both Vida entries, so the subject search ignores
            // case. Boya is left out, and the two matches sort by date, oldest first.
            Assert.Equal(new[] { "Vida bitti", "Vida 6 mm" }, new DaEksik().HepsiniGetir(null, "vida", null, "Tarih").Select(x => x.Konu));
            // A status filter with descending date puts the newer Alındı entry first.
            Assert.Equal(new[] { "Vida 6 mm", "Boya" }, new DaEksik().HepsiniGetir(null, null, "Alındı", "Tarih DESC").Select(x => x.Konu));
            DaEksik eksik = new DaEksik().HepsiniGetir(null, "Vida", "Bekliyor", "ID").Single();
            Assert.Equal(new DateTime(2026, 1, 2), eksik.Tarih);

            // Changing the status makes three Alındı entries; deleting the changed entry then
            // leaves two in all.
            eksik.Durum = "Alındı";
            new DaEksik().Guncelle(eksik);
            Assert.Equal(3, new DaEksik().HepsiniGetir(null, null, "Alındı", "ID").Count);
            new DaEksik().Sil(eksik.ID);
            Assert.Equal(2, new DaEksik().HepsiniGetir(null, null, null, "ID").Count);
        }

        [Fact]
        public void Log_KelimeKullaniciVeTarihAraligiylaSuzulurVeTemizlenir()
        {
            new DaLog().Ekle(new DaLog { Log = "Müşteri eklendi", Kullanici = "ALI", Tip = "Log", Tarih = new DateTime(2026, 1, 10, 9, 0, 0) });
            new DaLog().Ekle(new DaLog { Log = "Müşteri silindi", Kullanici = "VELI", Tip = "Log", Tarih = new DateTime(2026, 2, 10, 9, 0, 0) });
            new DaLog().Ekle(new DaLog { Log = "Stok eklendi", Kullanici = "ALI", Tip = "Log", Tarih = new DateTime(2026, 12, 1, 9, 0, 0) });

            // The word search matches inside the text: two of the three entries contain eklendi.
            Assert.Equal(new[] { "Müşteri eklendi", "Stok eklendi" }, new DaLog().HepsiniGetir("eklendi", null, null, null, "Tarih").Select(l => l.Log));
            // User filter with the newest entry first.
            Assert.Equal(new[] { "Stok eklendi", "Müşteri eklendi" }, new DaLog().HepsiniGetir(null, "ALI", null, null, "Tarih DESC").Select(l => l.Log));
            // Dates compare as dates, not as text: February lies between January 31 and November 30.
            DaLog subat = new DaLog().HepsiniGetir(null, null, new DateTime(2026, 1, 31), new DateTime(2026, 11, 30), "Tarih").Single();
            Assert.Equal("Müşteri silindi", subat.Log);
            Assert.Equal(new DateTime(2026, 2, 10, 9, 0, 0), subat.Tarih);
            // A range of one day holds that whole day.
            Assert.Equal(subat.ID, new DaLog().HepsiniGetir(null, null, subat.Tarih.Date, subat.Tarih.Date, "Tarih").Single().ID);
            // Each user appears once, even though ALI has two entries.
            Assert.Equal(new[] { "ALI", "VELI" }, new DaLog().HepsiniGetirSadeceKullanici().Select(l => l.Kullanici));

            // Sil with no argument empties the log.
            new DaLog().Sil();
            Assert.Empty(new DaLog().HepsiniGetir(null, null, null, null, "ID"));
        }

        [Fact]
        public void Kullanici_EklenirAdVeSifreyleBulunurGuncellenirSilinir()
        {
            // The same password must encrypt to the same text every time, because lookups compare
            // the stored value with a fresh encryption.
            new DaKullanici().Ekle(new DaKullanici { KullaniciAdi = "KASA", Sifre = Public.SifreleEncryptToBase64("1234"), Yetki = "", SonGirisTarihi = "0" });
            // A wrong password finds nothing.
            Assert.Empty(new DaKullanici().HepsiniGetir(null, "KASA", Public.SifreleEncryptToBase64("4321")));
            DaKullanici kasa = new DaKullanici().HepsiniGetir(null, "KASA", Public.SifreleEncryptToBase64("1234")).Single();

            kasa.Sifre = Public.SifreleEncryptToBase64("9999");
            new DaKullanici().Guncelle(kasa);
            Assert.Single(new DaKullanici().HepsiniGetir(null, "KASA", Public.SifreleEncryptToBase64("9999")));
            // The default user from the upgrade plus this one.
            Assert.Equal(2, new DaKullanici().HepsiniGetir().Count);

            new DaKullanici().Sil(kasa.ID);
            Assert.Empty(new DaKullanici().HepsiniGetir(kasa.ID));
        }

        [Fact]
        public void Ayar_GuncellenirVeGeriOkunur()
        {
            // The upgrade leaves one settings row, which is read and changed in place.
            DaAyar ayar = new DaAyar().HepsiniGetir()[0];
            ayar.Adi = "Kaya Hırdavat";
            ayar.YedeklemeKlasoru = Path.Combine(Klasor, "Yedek2");
            new DaAyar().Guncelle(ayar);

            DaAyar okunan = new DaAyar().HepsiniGetir().Single();
            Assert.Equal("Kaya Hırdavat", okunan.Adi);
            Assert.Equal(ayar.YedeklemeKlasoru, okunan.YedeklemeKlasoru);
            // Guncelle keeps the schema version; only DbVersiyonGuncelle changes it, here to 4.
            Assert.Equal(3, okunan.DbVersiyon);

            new DaAyar().DbVersiyonGuncelle(4);
            Assert.Equal(4, new DaAyar().HepsiniGetirDbVersiyon()[0].DbVersiyon);
        }

        [Fact]
        public void Stok_AdVeKodlaIcerenVeTamAramaGuncellemeSilme()
        {
            new DaStok().Ekle(new DaStok { Adi = "Çivi 5 cm", Kod = "CV5", Adet = 100, AlisFiyat = 0.5, SatisFiyat = 0.75, AdetTip = "Adet", Aciklama = "", Resim = "" });
            new DaStok().Ekle(new DaStok { Adi = "Çivi 3 cm", Kod = "CV3", Adet = 50, AdetTip = "Adet" });
            new DaStok().Ekle(new DaStok { Adi = "Tutkal", Kod = "TK1", Adet = 5, AdetTip = "Adet" });

            // The Like search matches part of a value: "ivi" finds both nail items, and "K1" finds
            // the code that contains it.
            Assert.Equal(2, new DaStok().HepsiniGetirLike(null, "ivi", null).Count);
            Assert.Equal("Tutkal", new DaStok().HepsiniGetirLike(null, null, "K1").Single().Adi);
            // Esittir needs the whole name, so a prefix finds nothing.
            Assert.Empty(new DaStok().HepsiniGetirEsittir(null, "Çivi", null));
            DaStok civi = new DaStok().HepsiniGetirEsittir(null, "Çivi 5 cm", "CV5").Single();
            Assert.Equal(0.75, civi.SatisFiyat);

            civi.SatilanAdet = 7;
            civi.SatisFiyat = 0.8;
            // Guncelle stores the changed fields, and the untouched purchase price still reads
            // back as 0.5.
            new DaStok().Guncelle(civi);
            DaStok okunan = new DaStok().HepsiniGetirEsittir(civi.ID, null, null).Single();
            Assert.Equal(7, okunan.SatilanAdet);
            Assert.Equal(0.8, okunan.SatisFiyat);
            Assert.Equal(0.5, okunan.AlisFiyat);

            new DaStok().Sil(civi.ID);
            // One of the two Çivi items is left.
            Assert.Single(new DaStok().HepsiniGetirLike(null, "Çivi", null));
        }
    }
}
