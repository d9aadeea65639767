// Stand-in for Telerik UI for WPF, a commercial control suite that no registry here serves. It is
// not the suite: it holds only the types and members that Grobplanung uses, each derived from the
// nearest WPF class, so that the project's code builds and runs. It does not group rows. Build with
// -p:TelerikDir=<folder> to use a licensed copy of the real controls instead.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls.GridView")]
[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Data")]

namespace Telerik.Windows.Controls
{
    public class RadMenu : Menu { }

    public class RadMenuItem : MenuItem { }

    public class RadToolBar : ToolBar { }

    /// <summary>
    /// Its template (Themes/Generic.xaml) has the grid HierrarchyBackground, a header row and a
    /// scroll viewer, which ColumnGroupsBehavior and SecondaryHeader look up.
    /// </summary>
    public class RadGridView : GridViewDataControl
    {
        static RadGridView()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadGridView), new FrameworkPropertyMetadata(typeof(RadGridView)));
        }
    }

    public class GridViewDataColumn : DataGridTextColumn
    {
        public BindingBase DataMemberBinding
        {
            get { return Binding; }
            set { Binding = value; }
        }
    }

    /// <summary>
    /// Marks a grid as having child rows; their grid comes from HierarchyChildTemplate.
    /// </summary>
    public class GridViewTableDefinition { }

    public static class ChildrenOfTypeExtensions
    {
        /// <summary>
        /// Every element of type T below the element in the visual tree, depth first.
        /// </summary>
        public static IList<T> ChildrenOfType<T>(this DependencyObject element) where T : DependencyObject
        {
            List<T> children = new List<T>();
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(element); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(element, i);
                if (child is T)
                    children.Add((T)child);
                children.AddRange(child.ChildrenOfType<T>());
            }
            return children;
        }
    }
}

namespace Telerik.Windows.Controls.GridView
{
    public class GridViewDataControl : DataGrid
    {
        private ObservableCollection<GroupDescriptor> _GroupDescriptors = new ObservableCollection<GroupDescriptor>();
        private Collection<GridViewTableDefinition> _ChildTableDefinitions = new Collection<GridViewTableDefinition>();

        public event EventHandler<GridViewDataLoadingEventArgs> DataLoading;
        public event EventHandler<EventArgs> DataLoaded;

        public ObservableCollection<GroupDescriptor> GroupDescriptors
        {
            get { return _GroupDescriptors; }
        }

        public Collection<GridViewTableDefinition> ChildTableDefinitions
        {
            get { return _ChildTableDefinitions; }
        }

        /// <summary>
        /// The child grid of a row is shown as the DataGrid's row details of the selected row.
        /// </summary>
        public DataTemplate HierarchyChildTemplate
        {
            get { return RowDetailsTemplate; }
            set { RowDetailsTemplate = value; }
        }

        public bool CanUserFreezeColumns { get; set; }

        /// <summary>
        /// The row whose child grid this is, or null for a grid that is no child.
        /// </summary>
        public DataGridRow ParentRow
        {
            get
            {
                DependencyObject parent = VisualTreeHelper.GetParent(this);
                while (parent != null && !(parent is DataGridRow))
                    parent = VisualTreeHelper.GetParent(parent);
                return (DataGridRow)parent;
            }
        }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            if (DataLoading != null)
                DataLoading(this, new GridViewDataLoadingEventArgs());
            base.OnItemsSourceChanged(oldValue, newValue);
            if (DataLoaded != null)
                DataLoaded(this, EventArgs.Empty);
        }
    }

    public class GridViewDataLoadingEventArgs : EventArgs { }

    public class GridViewHeaderRow : DataGridColumnHeadersPresenter { }

    public class GridViewScrollViewer : ScrollViewer { }

    /// <summary>
    /// Holds the room for the indent of the group levels; the stand-in draws none.
    /// </summary>
    public class IndentPresenter : Control
    {
        public int IndentLevel { get; set; }
    }
}

namespace Telerik.Windows.Data
{
    public class GroupDescriptor
    {
        public string Member { get; set; }
    }
}
