// A plain stand-in for the commercial grid control, so that the program builds: it holds the
// settings, column layouts and items that it is given, but draws no grid and selects no rows.
// Only the members that src/ uses are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Grids")]

namespace Infragistics.Controls.Grids
{
    public enum DeferredScrollingType { Default }

    public enum CellSelectionAction { SelectCell }

    public enum SelectionType { Multiple }

    public enum AllowToolTips { Overflow }

    public class XamGrid : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(XamGrid), new PropertyMetadata(null));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public List<ColumnLayout> ColumnLayouts { get; } = new List<ColumnLayout>();

        public DeferredScrollingSettings DeferredScrollingSettings { get; } = new DeferredScrollingSettings();

        public SelectionSettings SelectionSettings { get; } = new SelectionSettings();

        /// <summary>
        /// Nothing in this stub ever raises this event, so handlers attached to it never run,
        /// whereas the real XamGrid raises it whenever the set of selected rows changes.
        /// </summary>
        public event EventHandler<SelectionCollectionChangedEventArgs<SelectedRowsCollection>> SelectedRowsCollectionChanged;
    }

    public class DeferredScrollingSettings
    {
        public DeferredScrollingType AllowDeferredScrolling { get; set; }
    }

    public class SelectionSettings
    {
        public CellSelectionAction CellClickAction { get; set; }
        public SelectionType RowSelection { get; set; }
    }

    public class ColumnLayout
    {
        public string Key { get; set; }
        public List<Column> Columns { get; } = new List<Column>();
    }

    public abstract class Column
    {
        public string Key { get; set; }
        public string HeaderText { get; set; }
    }

    public class TemplateColumn : Column
    {
        public AllowToolTips AllowToolTips { get; set; }
        public object Tag { get; set; }
    }

    public class GroupColumn : Column
    {
        public List<Column> Columns { get; } = new List<Column>();
    }

    public class SelectedRowsCollection : Collection<object>
    {
    }

    public class SelectionCollectionChangedEventArgs<T> : EventArgs
    {
        public T NewSelectedItems { get; set; }
    }
}
