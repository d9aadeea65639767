/*
 * Holds five planning figures and raises PropertyChanged whenever a setter runs, even when the
 * value is unchanged. AddierePlandaten adds another set's Gewicht, QM, Sollzeit and Volumen into
 * this one by writing the fields directly, so summing raises no notifications and leaves
 * Auslastung unchanged.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Grobplanung
{
    class Plandaten : INotifyPropertyChanged
    {
        private double _QM;
        private double _Volumen;
        private double _Sollzeit;
        private double _Gewicht;
        /// <summary>
        /// Auslastung is the one figure AddierePlandaten leaves out; in the test data it carries a
        /// random value per line.
        /// </summary>
        private double _Auslastung;

        public double QM
        {
            get { return _QM; }
            set
            {
                _QM = value;
                this.NotifyPropertyChanged(x => x.QM);
            }
        }

        public double Volumen
        {
            get { return _Volumen; }
            set
            {
                _Volumen = value;
                this.NotifyPropertyChanged(x => x.Volumen);
            }
        }

        public double Sollzeit
        {
            get { return _Sollzeit; }
            set
            {
                _Sollzeit = value;
                this.NotifyPropertyChanged(x => x.Sollzeit);
            }
        }

        public double Gewicht
        {
            get { return _Gewicht; }
            set
            {
                _Gewicht = value;
                this.NotifyPropertyChanged(x => x.Gewicht);
            }
        }

        public double Auslastung
        {
            get { return _Auslastung; }
            set
            {
                _Auslastung = value;
                this.NotifyPropertyChanged(x => x.Auslastung);
            }
        }

        /// <summary>
        /// pPlandaten must not be null; its values are only read, never changed.
        /// </summary>
        public void AddierePlandaten(Plandaten pPlandaten)
        {
            _Gewicht += pPlandaten.Gewicht;
            _QM += pPlandaten.QM;
            _Sollzeit += pPlandaten.Sollzeit;
            _Volumen += pPlandaten.Volumen;
        }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The property name comes from the selector's body: x =&gt; x.QM yields "QM". With no
        /// subscribers nothing is built, and a body that is not a plain member access raises
        /// nothing.
        /// </summary>
        private void NotifyPropertyChanged<TValue>(Expression<Func<Plandaten, TValue>> propertySelector)
        {
            if (this.PropertyChanged != null)
            {
                var memberExpression = propertySelector.Body as MemberExpression;
                if (memberExpression != null)
                {
                    this.PropertyChanged(this, new PropertyChangedEventArgs(memberExpression.Member.Name));
                }
            }
        }

    }
}
