/*
 * Represents one production day with its date, week number, cost centres and three Plandaten
 * totals summed from those cost centres. The totals start as null and are created anew by every
 * AddKostenstelle call, so ErmittleSummen must run after the last cost centre is added.
 */
using System;
using System.Collections.ObjectModel;

namespace Grobplanung
{
    class Produktionstage
    {
        private ObservableCollection<Kostenstelle> _Kostenstellen;

        private DateTime _Produktionstag;
        private int _Kalenderwoche;

        private Plandaten _Auftragsdaten;
        private Plandaten _Kapazitaeten;
        private Plandaten _Differenzen;

        public ObservableCollection<Kostenstelle> Kostenstellen
        {
            get { return _Kostenstellen; }
            set { _Kostenstellen = value; }
        }

        public DateTime Produktionstag
        {
            get { return _Produktionstag; }
            set { _Produktionstag = value; }
        }

        public int Kalenderwoche
        {
            get { return _Kalenderwoche; }
            set { _Kalenderwoche = value; }
        }

        public Plandaten Auftragsdaten
        {
            get { return _Auftragsdaten; }
            set { _Auftragsdaten = value; }
        }

        public Plandaten Kapazitaeten
        {
            get { return _Kapazitaeten; }
            set { _Kapazitaeten = value; }
        }

        public Plandaten Differenzen
        {
            get { return _Differenzen; }
            set { _Differenzen = value; }
        }

        public Produktionstage()
        {
            _Kostenstellen = new ObservableCollection<Kostenstelle>();
        }


        /// <summary>
        /// Replacing the totals here drops any sums made earlier: adding a second cost centre after
        /// ErmittleSummen leaves all three totals at zero until the next call.
        /// </summary>
        public void AddKostenstelle(Kostenstelle pKostenstelle)
        {
            _Kostenstellen.Add(pKostenstelle);

            _Auftragsdaten = new Plandaten();
            _Kapazitaeten = new Plandaten();
            _Differenzen = new Plandaten();
        }

        /// <summary>
        /// Without a prior AddKostenstelle the totals are still null and this throws; afterwards it
        /// adds each cost centre's totals onto the fresh zero sets.
        /// </summary>
        public void ErmittleSummen()
        {
            // Summen für Produktionstage ermitteln
            foreach (Kostenstelle kostenstelle in this._Kostenstellen)
            {
                _Auftragsdaten.AddierePlandaten(kostenstelle.Auftragsdaten);
                _Kapazitaeten.AddierePlandaten(kostenstelle.Kapazitaeten);
                _Differenzen.AddierePlandaten(kostenstelle.Differenzen);
            }
        }




    }
}
