/*
 * Draws a row of group captions above a RadGridView's column headers and keeps it aligned with the
 * grid. On its first Loaded it creates one auto-width cell per grid column, with a Border whose
 * width is bound to that column's ActualWidth, places each CommonHeader over its columns, adds a
 * star-width filler column, and matches the grid's indent. Afterwards it follows horizontal
 * scrolling and grouping changes so the captions stay above their columns.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows;

namespace Grobplanung
{
    public partial class SecondaryHeader : UserControl
    {
        public SecondaryHeader()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(SecondaryHeader_Loaded);
        }

        public RadGridView ParentGridView { get; set; }
        public IList<CommonHeader> CommonHeaders { get; internal set; }

        void SecondaryHeader_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded fires again after each unload; columns, borders and handlers are set up once.
            this.Loaded -= SecondaryHeader_Loaded;

            // Get the header row of the grid view
            GridViewHeaderRow gridViewHeaderRow = ParentGridView.ChildrenOfType<GridViewHeaderRow>().FirstOrDefault();

            // Get the scroll viewer of the grid view, to be able to bind it to this header
            var scroller = ParentGridView.ChildrenOfType<GridViewScrollViewer>().FirstOrDefault();
            scroller.ScrollChanged += new ScrollChangedEventHandler(scroller_ScrollChanged);

            BindToColumns();
            PlaceCommonHeaders();

            // Add one more empty Column Definition
            SecondaryHeadersGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // The indent counts the IndentPresenter elements in the header row; later grouping
            // changes set it from GroupDescriptors.Count instead.
            PART_SpecialIndentPresenter.IndentLevel = gridViewHeaderRow.ChildrenOfType<IndentPresenter>().Count;

            this.ParentGridView.GroupDescriptors.CollectionChanged += new NotifyCollectionChangedEventHandler(GroupDescriptors_CollectionChanged);
        }

        void GroupDescriptors_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            PART_SpecialIndentPresenter.IndentLevel = this.ParentGridView.GroupDescriptors.Count;
        }

        private void BindToColumns()
        {
            for (int i = 0; i < ParentGridView.Columns.Count; i++)
            {
                // Auto width lets the bound Border decide the cell width, so each cell is as wide
                // as grid column i; for example, a 120-pixel column gives a 120-pixel cell.
                ColumnDefinition columnDefinition = new ColumnDefinition { Width = GridLength.Auto };
                SecondaryHeadersGrid.ColumnDefinitions.Add(columnDefinition);

                Border groupHeader = new Border();
                groupHeader.SetValue(Grid.ColumnProperty, i);
                this.SecondaryHeadersGrid.Children.Add(groupHeader);
                groupHeader.SetBinding(Border.WidthProperty, new Binding("ActualWidth") { Source = ParentGridView.Columns[i] });
            }
        }

        private void PlaceCommonHeaders()
        {
            // If the first caption already has a parent, the captions count as placed and nothing
            // is added, since a WPF element can have only one parent.
            if (this.CommonHeaders.Count > 0 && this.CommonHeaders[0].Parent != null)
                return;

            foreach (CommonHeader customHeader in this.CommonHeaders)
            {
                customHeader.SetValue(Grid.ColumnSpanProperty, customHeader.ColumnSpan);
                customHeader.SetValue(Grid.ColumnProperty, customHeader.StartColumnIndex);
                this.SecondaryHeadersGrid.Children.Add(customHeader);
            }

            // add common header for the empty column definition
            CommonHeader emptyHeader = new CommonHeader();
            // At this point the count equals the number of grid columns, so with 5 columns the
            // filler caption goes into column 5, the star-width definition added after this method
            // returns.
            emptyHeader.SetValue(Grid.ColumnProperty, this.SecondaryHeadersGrid.ColumnDefinitions.Count);
            this.SecondaryHeadersGrid.Children.Add(emptyHeader);
        }

        //-----------------------------------------------------------------------
        //                   Scroll synchronization
        //-----------------------------------------------------------------------

        void scroller_ScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Mirrors the grid's horizontal offset onto this control's ScrollViewer, so the
            // captions scroll with the columns beneath them.
            ScrollViewer.ScrollToHorizontalOffset(e.HorizontalOffset);
        }
    }
}
