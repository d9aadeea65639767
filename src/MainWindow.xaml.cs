/*
 * On load the window builds test data for 1000 days counting back from now, binds it to mainGV and
 * groups that grid by Kalenderwoche. Each day gets one cost centre holding one order line ten
 * times, and totals are summed up the chain from line to cost centre to day. When nested detail
 * grids load data, mainGV_DataLoading groups cost centres by Nr and order lines by Artikelgruppe.
 */
using System;

using System.Windows;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;
using Telerik.Windows;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

namespace Grobplanung
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        private ObservableCollection<Produktionstage> _Produktionstage;

        public Window1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FillTestdaten also sets mainGV.ItemsSource, so InitGridViews then adds grouping to the
        /// already bound grid.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            FillTestdaten();
            InitGridViews();
        }

        private void InitGridViews()
        {
            AddDVGroupDescriptor(mainGV, "Kalenderwoche");
        }

        private void FillTestdaten()
        {
            // Produktionstage
            _Produktionstage = new ObservableCollection<Produktionstage>();

            // One Random for all days, since instances created close in time share a seed.
            Random r = new Random();

            for (int itag = 0; itag < 1000; itag++)
            {
                Auftragsposition ausp = new Auftragsposition();
                Kostenstelle kostenstelle = new Kostenstelle();
                Produktionstage produktionstag = new Produktionstage();

                // Auftragsposition
                ausp.ArtikelBez = "MAXI Toaster 4711/A";
                ausp.ArtikelNr  = "4711";
                ausp.Artikelgruppe  = "Toaster";
                ausp.Position = 1;
                ausp.VorgangKey = 1;
                ausp.VorgangsNr = itag;
                ausp.Breite = 60;
                ausp.Hoehe = 30;
                ausp.Dicke = 10;
                ausp.Menge = 1;

                ausp.Auftragsdaten.QM = 0.18;
                ausp.Auftragsdaten.Gewicht = 1;
                ausp.Auftragsdaten.Sollzeit = 10;
                ausp.Auftragsdaten.Volumen = 3;

                ausp.Differenzen.QM = 0.20;
                ausp.Differenzen.Gewicht = 3;
                ausp.Differenzen.Sollzeit = 12;
                ausp.Differenzen.Volumen = 1;

                // Random.Next(1, 100) yields 1 to 99; AddierePlandaten does not sum Auslastung, so
                // this value stays on the line and never reaches the totals.
                ausp.Differenzen.Auslastung = r.Next(1, 100);

                ausp.Kapazitaeten.QM = 0.30;
                ausp.Kapazitaeten.Gewicht = 4;
                ausp.Kapazitaeten.Sollzeit = 11;
                ausp.Kapazitaeten.Volumen = 12;

                // Kostenstelle ermitteln
                if (itag < 2000)
                {
                    kostenstelle.Bezeichnung = "INTERMAC TOASTER LINIE 3";
                    kostenstelle.Nr = 1000;
                }
                // The checks run from the widest to the narrowest range, so the last match wins:
                // day 50 gets 5000, day 150 gets 2000, day 500 gets 1000. The first check holds
                // for every day of this loop.
                if (itag < 300)
                {
                    kostenstelle.Bezeichnung = "INTERMAC TOASTER LINIE 2";
                    kostenstelle.Nr = 2000;
                }
                if (itag < 100)
                {
                    kostenstelle.Bezeichnung = "INTERMAC TOASTER LINIE";
                    kostenstelle.Nr = 5000;
                }
                
                // Produktionstag ermitteln
                produktionstag.Produktionstag = DateTime.Now.AddDays(itag * -1);
                Kalenderwoche kw = Kalenderwoche.GetKalenderwoche(produktionstag.Produktionstag);
                // Only the week number is stored, so grouping by Kalenderwoche puts the same week
                // of different years into one group across the 1000 days.
                produktionstag.Kalenderwoche = kw.Week;
                

                // The same ausp object is added ten times, so the cost-centre totals are ten times
                // each figure, for example QM 0.18 gives about 1.8.
                for (int ipos = 0; ipos < 10; ipos++)
                    kostenstelle.AddAuftragsposition(ausp);

                kostenstelle.ErmittleSummen();

                // AddKostenstelle creates fresh day totals, so the day's ErmittleSummen has to
                // come after it.
                produktionstag.AddKostenstelle(kostenstelle);
                produktionstag.ErmittleSummen();
                _Produktionstage.Add(produktionstag);
            }

            mainGV.ItemsSource = _Produktionstage;
        }

        private void mainGV_DataLoading(object sender, GridViewDataLoadingEventArgs e)
        {
            GridViewDataControl DataControl = (GridViewDataControl)sender;
            // ParentRow is null for the top-level grid, so mainGV itself is skipped here; it was
            // grouped in InitGridViews.
            if (DataControl.ParentRow != null)
            {
                switch (DataControl.Name)
                {
                    case "KostenstellenDV":
                        AddDVGroupDescriptor(DataControl, "Nr");
                        break;
                    case "PositionenDV":
                        AddDVGroupDescriptor(DataControl, "Artikelgruppe");
                        break;
                    default:
                        break;
                }
            }    
        }

        private void mnuBeenden_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void AddDVGroupDescriptor(GridViewDataControl pControl, String pMember)
        {
            GroupDescriptor gd = new GroupDescriptor();
            gd.Member = pMember;
            pControl.GroupDescriptors.Add(gd);
        }
    }
}
