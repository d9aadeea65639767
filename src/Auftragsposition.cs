/*
 * Holds one order line: its process keys, customer number, quantity and dimensions, article data,
 * and three Plandaten sets for order figures, capacities and differences. The three sets are
 * created in the constructor, so a new line never starts with null figures, and
 * Kostenstelle.ErmittleSummen reads them to build cost-centre totals. Apart from that the class
 * only stores values through plain properties.
 */
using System;

namespace Grobplanung
{
    class Auftragsposition
    {
        /// <summary>
        /// VorgangKey and VorgangsNr are kept apart; the test data sets VorgangKey to 1 for every
        /// line while VorgangsNr carries the day index.
        /// </summary>
        private int _VorgangKey;        
        private int _VorgangsNr;
        private int _Position;
        private String _KundenNr;

        private double _Menge;
        private double _Breite;
        private double _Hoehe;
        private double _Dicke;

        private int _ArtikelKey;
        private string _ArtikelNr;
        private string _ArtikelBez;
        private string _Artikelgruppe;

        /// <summary>
        /// These three sets are the only members other classes aggregate; if one is replaced with
        /// null through its setter, a later Kostenstelle.ErmittleSummen fails when it reads that
        /// set.
        /// </summary>
        private Plandaten _Auftragsdaten;
        private Plandaten _Kapazitaeten;
        private Plandaten _Differenzen;

        public int VorgangKey
        {
            get { return _VorgangKey; }
            set { _VorgangKey = value; }
        }

        public int VorgangsNr
        {
            get { return _VorgangsNr; }
            set { _VorgangsNr = value; }
        }

        public int Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        public string KundenNr
        {
            get { return _KundenNr; }
            set { _KundenNr = value; }
        }
        
        public double Menge
        {
            get { return _Menge; }
            set { _Menge = value; }
        }

        public double Breite
        {
            get { return _Breite; }
            set { _Breite = value; }
        }

        public double Hoehe
        {
            get { return _Hoehe; }
            set { _Hoehe = value; }
        }

        public double Dicke
        {
            get { return _Dicke; }
            set { _Dicke = value; }
        }

        public int ArtikelKey
        {
            get { return _ArtikelKey; }
            set { _ArtikelKey = value; }
        }

        public string ArtikelNr
        {
            get { return _ArtikelNr; }
            set { _ArtikelNr = value; }
        }

        public string ArtikelBez
        {
            get { return _ArtikelBez; }
            set { _ArtikelBez = value; }
        }

        public string Artikelgruppe
        {
            get { return _Artikelgruppe; }
            set { _Artikelgruppe = value; }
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

        /// <summary>
        /// Creating the sets here lets callers write figures such as Auftragsdaten.QM at once,
        /// without allocating anything first.
        /// </summary>
        public Auftragsposition()
        {
            _Auftragsdaten = new Plandaten();
            _Kapazitaeten = new Plandaten();
            _Differenzen = new Plandaten();
        }
    }
}
