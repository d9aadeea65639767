/*
 * Shows one caption above a range of grid columns; SecondaryHeader reads StartColumnIndex and
 * ColumnSpan as the Grid column and span for it. DataContext is set to itself so its XAML binds
 * Caption directly.
 */
using System;

using System.Windows;
using System.Windows.Controls;

namespace Grobplanung
{
    public partial class CommonHeader : UserControl
    {
 

        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(String), typeof(CommonHeader), new PropertyMetadata(String.Empty));

        public CommonHeader()
        {
            InitializeComponent();
            this.DataContext = this;
        }

        public int StartColumnIndex { get; set; }
        public int ColumnSpan { get; set; }

        public String Caption
        {
            get { return (String)GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }
    }
}
