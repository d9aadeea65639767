/*
 * Builds one order item with three Plandaten blocks of distinct values, sums it into a cost centre
 * and that cost centre into a production day, and checks the totals of each block on both levels.
 * The cost centre must be summed before the day, and the day's ErmittleSummen must run after each
 * AddKostenstelle.
 */
using Xunit;

namespace Grobplanung.Tests
{
    public class SummenTests
    {
        // Each block and each value differs, so a value summed into the wrong block or field shows.
        private static Auftragsposition NeueAuftragsposition()
        {
            Auftragsposition ausp = new Auftragsposition();
            SetzePlandaten(ausp.Auftragsdaten, 1);
            SetzePlandaten(ausp.Kapazitaeten, 10);
            SetzePlandaten(ausp.Differenzen, 100);
            return ausp;
        }

        private static void SetzePlandaten(Plandaten plandaten, double faktor)
        {
            plandaten.QM = 1 * faktor;
            plandaten.Volumen = 2 * faktor;
            plandaten.Sollzeit = 3 * faktor;
            plandaten.Gewicht = 4 * faktor;
            plandaten.Auslastung = 5 * faktor;
        }

        // As Window1.FillTestdaten: one item added ten times, the cost centre's sums first.
        private static Kostenstelle NeueKostenstelle()
        {
            Auftragsposition ausp = NeueAuftragsposition();
            Kostenstelle kostenstelle = new Kostenstelle();
            for (int ipos = 0; ipos < 10; ipos++)
                kostenstelle.AddAuftragsposition(ausp);
            kostenstelle.ErmittleSummen();
            return kostenstelle;
        }

        /// <summary>
        /// Expects each field from SetzePlandaten times faktor, except Auslastung, which the sums
        /// must leave at 0; faktor is the block's factor times the number of items summed.
        /// </summary>
        private static void PruefeSummen(Plandaten summe, double faktor)
        {
            Assert.Equal(1 * faktor, summe.QM);
            Assert.Equal(2 * faktor, summe.Volumen);
            Assert.Equal(3 * faktor, summe.Sollzeit);
            Assert.Equal(4 * faktor, summe.Gewicht);
            Assert.Equal(0, summe.Auslastung);
        }

        [Fact]
        public void Totals_are_built_bottom_up_per_block()
        {
            Kostenstelle kostenstelle = NeueKostenstelle();
            Produktionstage produktionstag = new Produktionstage();
            produktionstag.AddKostenstelle(kostenstelle);
            produktionstag.ErmittleSummen();

            // Ten items give QM 1 × 10 = 10 for Auftragsdaten, 10 × 10 = 100 for Kapazitaeten and
            // 100 × 10 = 1000 for Differenzen; a day with one cost centre must show the same.
            PruefeSummen(kostenstelle.Auftragsdaten, 10);
            PruefeSummen(kostenstelle.Kapazitaeten, 100);
            PruefeSummen(kostenstelle.Differenzen, 1000);
            PruefeSummen(produktionstag.Auftragsdaten, 10);
            PruefeSummen(produktionstag.Kapazitaeten, 100);
            PruefeSummen(produktionstag.Differenzen, 1000);
        }

        [Fact]
        public void AddKostenstelle_starts_the_day_totals_afresh()
        {
            Produktionstage produktionstag = new Produktionstage();
            produktionstag.AddKostenstelle(NeueKostenstelle());
            produktionstag.ErmittleSummen();
            // If the day kept the totals of the first run, the second ErmittleSummen would give 10
            // + 20 = 30 instead of 20.
            produktionstag.AddKostenstelle(NeueKostenstelle());
            produktionstag.ErmittleSummen();

            // Each of the two cost centres counted once.
            PruefeSummen(produktionstag.Auftragsdaten, 20);
        }
    }
}
