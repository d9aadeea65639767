/*
 * Attaches to a RadGridView and, after its first data load, inserts a SecondaryHeader into the
 * grid's template so group captions can sit above the column headers. The behaviour owns the
 * CommonHeaders collection and hands that same instance to the header, which lays the captions out
 * when it loads. Freezing and reordering of columns are turned off as soon as the behaviour is
 * attached.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;

using Telerik.Windows;
using Telerik.Windows.Controls.GridView;

namespace Grobplanung
{
    class ColumnGroupsBehavior : Behavior<RadGridView>
    {
                public ColumnGroupsBehavior()
        {
            CommonHeaders = new ObservableCollection<CommonHeader>();
        }

        #region Behavior Methods

        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.DataLoaded += new EventHandler<EventArgs>(AssociatedObject_DataLoaded);

            // SecondaryHeader lays out its cells by each column's index in Columns; with these two
            // switches off, users cannot change the columns from the grid.
            this.AssociatedObject.CanUserFreezeColumns = false;
            this.AssociatedObject.CanUserReorderColumns = false;
        }        

        #endregion

        #region Behavior Events Handling

        void AssociatedObject_DataLoaded(object sender, EventArgs e)
        {
            // DataLoaded fires again on each reload, so the SecondaryHeader is placed once only.
            this.AssociatedObject.DataLoaded -= AssociatedObject_DataLoaded;
            PlaceSecondaryHeader();
        }

        #endregion

        #region Auxiliary Methods

        private void PlaceSecondaryHeader()
        {
            SecondaryHeader decorativeHeader = new SecondaryHeader();
            decorativeHeader.ParentGridView = this.AssociatedObject;

            // The header goes into row 1 of the template element named HierrarchyBackground; this
            // lookup runs from DataLoaded, once the grid's visual tree has been built.
            Grid gridViewHierarchicBackgroundGrid = this.AssociatedObject.ChildrenOfType<Grid>().Where(c => c.Name == "HierrarchyBackground").FirstOrDefault();
            gridViewHierarchicBackgroundGrid.Children.Add(decorativeHeader);

            decorativeHeader.SetValue(Grid.RowProperty, 1);
            decorativeHeader.CommonHeaders = CommonHeaders;
        }

        #endregion

        #region Properties

        private ObservableCollection<CommonHeader> _commonHeaders;

        public ObservableCollection<CommonHeader> CommonHeaders
        {
            get { return _commonHeaders; }
            internal set { _commonHeaders = value; }
        }

        #endregion
    }
}
