/*
 * Checks the estimate model end to end. ClassKosztorys stores general data, rates and work items
 * in an estimate file and reads them back. ClassWyniki adds overhead, purchase costs, profit and
 * VAT per R, M and S column. The price list and the catalogue are also queried, with their
 * chapters, search and groups. Tests that call TestProgram.FreshData depend on its starting data
 * for the prices, categories and groups they assert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalvaVia.BusinessObjects;
using RalvaVia.DB;
using RalvaVia.DB.Cennik;
using Xunit;

namespace RalvaVia.Tests
{
    public class EstimateDataTests
    {
        [Fact]
        public void EstimateFileKeepsGeneralDataRatesAndWorkItems()
        {
            TestProgram.FreshData();
            string file = TestProgram.NewEstimateFile();
            ClassKosztorys kosztorys = new ClassKosztorys(file);
            // A new estimate file starts with 23% VAT and no work items.
            Assert.Equal(23m, kosztorys.Narzuty.VAT);
            Assert.Empty(kosztorys.Obmiary.Obmiary);

            kosztorys.DaneOgolne.Nazwa = "Instalacja w mieszkaniu";
            kosztorys.DaneOgolne.Wykonawca = "Elektro Sp. z o.o.";
            kosztorys.DaneOgolne.Date = new DateTime(2026, 3, 14);
            kosztorys.DaneOgolne.SaveChanges();
            kosztorys.Narzuty.Zysk.R = 15.5m;
            kosztorys.Narzuty.KosztyZakupu.M = 7m;
            kosztorys.Narzuty.StawkaRG = 31.25m;
            kosztorys.Narzuty.LiczZyskZKosztowPosrednich = true;
            kosztorys.Narzuty.SaveChanges();
            // A work item built from catalogue category 0201-01 brings that category's positions;
            // only the first two get prices.
            ClassObmiar gniazda = new ClassObmiar(new ClassKatalog(false).GetCategoryByID("0201-01"));
            gniazda.No = 1;
            gniazda.Ilosc = 6;
            gniazda.Pozycje[0].Cena = 31.25m;
            gniazda.Pozycje[1].Cena = 14.5m;
            kosztorys.Obmiary.Obmiary.Add(gniazda);
            kosztorys.Obmiary.SaveChanges();
            // A second save replaces the work items instead of adding them again.
            kosztorys.Obmiary.SaveChanges();
            // A save that fails partway, here on a work item without a name, is reported and
            // leaves the work items saved before.
            ClassObmiar bezNazwy = new ClassObmiar();
            bezNazwy.Nazwa = null;
            kosztorys.Obmiary.Obmiary.Add(bezNazwy);
            Assert.Throws<NullReferenceException>(() => kosztorys.Obmiary.SaveChanges());

            ClassKosztorys opened = new ClassKosztorys(file);
            Assert.Equal("Instalacja w mieszkaniu", opened.DaneOgolne.Nazwa);
            Assert.Equal("Elektro Sp. z o.o.", opened.DaneOgolne.Wykonawca);
            Assert.Equal(new DateTime(2026, 3, 14), opened.DaneOgolne.Date.Date);
            Assert.Equal(15.5m, opened.Narzuty.Zysk.R);
            // Zysk.S is never set in this test, so 12 is the value the new file started with.
            Assert.Equal(12m, opened.Narzuty.Zysk.S);
            Assert.Equal(7m, opened.Narzuty.KosztyZakupu.M);
            Assert.Equal(31.25m, opened.Narzuty.StawkaRG);
            Assert.True(opened.Narzuty.LiczZyskZKosztowPosrednich);
            ClassObmiar obmiar = Assert.Single(opened.Obmiary.Obmiary);
            Assert.Equal("0201-01", obmiar.IdKat);
            Assert.Equal(6m, obmiar.Ilosc);
            Assert.Equal(new[] { "R", "M", "M" }, obmiar.Pozycje.Select(p => p.RMS));
            Assert.Equal(2.7m, obmiar.Pozycje[0].Ilosc);
            // 2.7 × 31.25 = 84.375 is rounded to 84.38, and 14.5 × 6 gives 87. The work item's
            // 171.38 is their sum, so the third position adds nothing.
            Assert.Equal(84.38m, obmiar.Pozycje[0].Wartosc);
            Assert.Equal(87m, obmiar.Pozycje[1].Wartosc);
            Assert.Equal(171.38m, obmiar.Wartosc);
        }

        static ClassPozycja Row(string rms, decimal wartosc)
        {
            // Quantity 1 makes each position's value equal to the price given.
            ClassPozycja pozycja = new ClassPozycja();
            pozycja.RMS = rms;
            pozycja.Ilosc = 1;
            pozycja.Cena = wartosc;
            return pozycja;
        }

        [Fact]
        public void ResultsAddRatesPerColumnAndProfitOnOverheadWhenAsked()
        {
            ClassObmiary obmiary = new ClassObmiary();
            ClassObmiar first = new ClassObmiar();
            first.Pozycje.Add(Row("R", 100.04m));
            first.Pozycje.Add(Row("M", 200m));
            ClassObmiar second = new ClassObmiar();
            second.Pozycje.Add(Row("R", 50m));
            second.Pozycje.Add(Row("S", 40m));
            obmiary.Obmiary.Add(first);
            obmiary.Obmiary.Add(second);
            ClassNarzuty narzuty = new ClassNarzuty();
            narzuty.KosztyPosrednie.R = 65;
            narzuty.KosztyPosrednie.S = 10;
            narzuty.KosztyZakupu.M = 10;
            narzuty.Zysk.R = 10;
            narzuty.Zysk.S = 10;
            narzuty.VAT = 23;

            ClassWyniki wyniki = new ClassWyniki(obmiary, narzuty);
            // R: 150.04 is rounded to 150.0; overhead 97.5; profit 15.0.
            Assert.Equal(new[] { 150.0m, 97.5m, 0m, 15.0m, 262.5m }, Line(wyniki.wyniki_R));
            // M takes only purchase costs: 10% of 200 is 20, for a total of 220.
            Assert.Equal(new[] { 200m, 0m, 20m, 0m, 220m }, Line(wyniki.wyniki_M));
            // S gets 10% overhead and 10% profit on 40, which is 4 each, for a total of 48.
            Assert.Equal(new[] { 40m, 4m, 0m, 4m, 48m }, Line(wyniki.wyniki_S));
            // Net totals add the columns: 150 + 200 + 40 = 390, and 262.5 + 220 + 48 = 530.5.
            Assert.Equal(new[] { 390m, 101.5m, 20m, 19m, 530.5m }, Line(wyniki.wyniki_SummaNetto));
            // 23% of 101.5 is 23.345, rounded half to even.
            Assert.Equal(new[] { 89.7m, 23.34m, 4.6m, 4.37m, 122.02m }, Line(wyniki.wyniki_VAT));
            // The VAT total is 23% of the net 530.5, which is 122.015 rounded half to even to
            // 122.02. This differs from the sum of the rounded parts, 122.01. Gross is 530.5 +
            // 122.02.
            Assert.Equal(652.52m, wyniki.wyniki_SummaBrutto.CenaKoncowa);

            narzuty.LiczZyskZKosztowPosrednich = true;
            wyniki = new ClassWyniki(obmiary, narzuty);
            // Profit on 150.0 + 97.5 is 24.75, rounded to 24.8.
            Assert.Equal(24.8m, wyniki.wyniki_R.Zysk);
            // S profit on 40 + 4 at 10% is 4.4.
            Assert.Equal(4.4m, wyniki.wyniki_S.Zysk);
            // 150.0 + 97.5 + 24.8 = 272.3.
            Assert.Equal(272.3m, wyniki.wyniki_R.CenaKoncowa);
        }

        static decimal[] Line(ClassWynik wynik)
        {
            // Field order matches the expected arrays above: price, overhead, purchase costs,
            // profit, final price.
            return new[] { wynik.Cena, wynik.KosztyPosrednie, wynik.KosztyZakupu, wynik.Zysk, wynik.CenaKoncowa };
        }

        [Fact]
        public void PriceListGivesThePriceOfAListedNameAndZeroOtherwise()
        {
            TestProgram.FreshData();
            ClassCennik cennik = new ClassCennik();
            Assert.Equal(14.5m, cennik.GetPriceFor("Gniazdo wtyczkowe podtynkowe"));
            // A name not in the price list gives 0 rather than an error.
            Assert.Equal(0m, cennik.GetPriceFor("Robocizna"));
        }

        [Fact]
        public void CatalogueListsChaptersCategoriesPositionsSearchesAndKeepsGroups()
        {
            TestProgram.FreshData();
            ClassKatalog katalog = new ClassKatalog(true);
            // Categories here are the chapters, in this order.
            Assert.Equal(new[] { "Przewody i kable", "Osprzęt instalacyjny", "Rozdzielnice", "Pomiary elektryczne" },
                katalog.Categories.Select(c => c.Rozdzial));
            Assert.Equal(new[] { "0101-01", "0101-02", "0102-01" }, katalog.GetSubCategories("Przewody i kable").Select(c => c.IDKat));
            Assert.Equal(new[] { "R", "M", "M", "S", "S" }, katalog.GetPositionsByCategoryID("0102-01").Select(p => p.RMS));
            Assert.Null(katalog.GetCategoryByID("9999-99"));

            // A search for "kabel" leaves one chapter, holding only category 0102-01.
            ClassKatalog found = new ClassKatalog("kabel");
            ClassCategory chapter = Assert.Single(found.Categories);
            Assert.Equal(new[] { "0102-01" }, found.GetSubCategories(chapter.Rozdzial).Select(c => c.IDKat));

            // Groups come back in this order, with an empty entry between them, unlike the
            // window's combo box, which lists the empty entry first.
            Assert.Equal(new[] { "Mieszkanie", "", "Pomiary" }, katalog.GetGroups());
            katalog.UpdateCategoryGroup("Mieszkanie", "0202-01");
            Assert.Contains("0202-01", new ClassKatalog(false).GetCategoriesFromGroup("Mieszkanie").Select(c => c.IDKat));
            // A group of a single space takes the category out of Mieszkanie.
            katalog.UpdateCategoryGroup(" ", "0202-01");
            Assert.DoesNotContain("0202-01", katalog.GetCategoriesFromGroup("Mieszkanie").Select(c => c.IDKat));
        }
    }
}
