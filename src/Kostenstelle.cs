/*
 * Groups the order lines of one cost centre and keeps three Plandaten totals for them.
 * AddAuftragsposition only stores a line; the totals change only when ErmittleSummen runs, which
 * adds every line's figures onto the current totals without resetting them first.
 */
using System.Collections.ObjectModel;

namespace Grobplanung
{
    class Kostenstelle
    {
        private ObservableCollection<Auftragsposition> _Auftragspositionen;

        private int _Nr;
        private string _Bezeichnung;

        private Plandaten _Auftragsdaten;
        private Plandaten _Kapazitaeten;
        private Plandaten _Differenzen;

        public ObservableCollection<Auftragsposition> Auftragspositionen
        {
            get { return _Auftragspositionen; }
            set { _Auftragspositionen = value; }
        }


        public int Nr
        {
            get { return _Nr; }
            set { _Nr = value; }
        }

        public string Bezeichnung
        {
            get { return _Bezeichnung; }
            set { _Bezeichnung = value; }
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

        public Kostenstelle()
        {
            _Auftragspositionen = new ObservableCollection<Auftragsposition>();
            _Auftragsdaten = new Plandaten();
            _Kapazitaeten = new Plandaten();
            _Differenzen = new Plandaten();
        }

        public void AddAuftragsposition(Auftragsposition pAuftragsposition)
        {
            this._Auftragspositionen.Add(pAuftragsposition);
        }

        /// <summary>
        /// Because the totals are not cleared, calling this twice doubles them: with one line of
        /// Sollzeit 10, a first call gives 10 and a second 20. Call it once, after all lines are
        /// added.
        /// </summary>
        public void ErmittleSummen()
        {
            // Summen für Kostenstelle ermitteln
            foreach (Auftragsposition auftragsposition in this._Auftragspositionen)
            {
                // An object that is in the collection more than once is counted each time; the
                // test data adds one line ten times, giving a Sollzeit of 100.
                _Auftragsdaten.AddierePlandaten(auftragsposition.Auftragsdaten);
                _Kapazitaeten.AddierePlandaten(auftragsposition.Kapazitaeten);
                _Differenzen.AddierePlandaten(auftragsposition.Differenzen);
            }
        }
    }
}
