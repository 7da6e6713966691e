/*
 * Builds a wide demo grid. The window creates a column layout of colCount template columns,
 * optionally folds them into group columns, and fills Data with rowCount dictionary rows whose
 * keys match the column names. The constructor sets itself as DataContext, installs the layout,
 * sets up selection and loads Data last. The button handler repeats the same layout-then-data
 * sequence after clearing both. GenerateColumnLayout and GetData both read the shared colCount,
 * rowCount and useGroups values, so changing those before a rebuild changes the grid's shape.
 */
using Infragistics.Controls.Grids;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;

namespace XamGridHorizontalScrolling
{
    public partial class MainWindow : Window
    {
        #region Public Properties
        public int colCount { get; set; }
        public int rowCount { get; set; }
        public bool useGroups { get; set; }
        /// <summary>
        /// Row source for the grid; each item is a Dictionary&lt;string, object&gt; produced by
        /// GetData, and the dependency property defaults to null.
        /// </summary>
        public List<Object> Data
        {
            get { return (List<Object>)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }

        public static readonly DependencyProperty DataProperty =
    DependencyProperty.Register("Data", typeof(List<Object>), typeof(MainWindow), new UIPropertyMetadata(null));


        #endregion //Public Properties

        #region Constructor

        public MainWindow()
        {
            colCount = 40;
            rowCount = 1000;
            useGroups = true;
            this.InitializeComponent();

            // You can remove this block of code to stop using DeferredScrolling
            this.MainGrid.DeferredScrollingSettings.AllowDeferredScrolling = DeferredScrollingType.Default;

            // Setting DataContext to the window lets bindings reach Data; rows are assigned only
            // after the column layout has been added, the same order Button_Click uses.
            this.DataContext = this;
            MainGrid.ColumnLayouts.Add(GenerateColumnLayout());

            MainGrid.SelectionSettings.CellClickAction = CellSelectionAction.SelectCell;
            MainGrid.SelectionSettings.RowSelection = SelectionType.Multiple;
            MainGrid.SelectedRowsCollectionChanged += MainGrid_SelectedRowsCollectionChanged;

            Data = GetData();
        }

        private void MainGrid_SelectedRowsCollectionChanged(object sender, SelectionCollectionChangedEventArgs<SelectedRowsCollection> e)
        {
            // Writes the number of rows newly added to the selection to debug output.
            Debug.WriteLine(e.NewSelectedItems.Count);
        }
        #endregion //Constructor

        #region Methods
        #region Exposed API Examples
        private ColumnLayout GenerateColumnLayout()
        {
            ColumnLayout rootLayout = new ColumnLayout();
            rootLayout.Key = "XamWebGrid_Root_XamWebGrid";

            //add regular unbound columns
            var colList = new List<Column>();
            for (int i = 0; i < colCount; i++)
            {
                colList.Add(
                    new TemplateColumn()
                    {
                        AllowToolTips = AllowToolTips.Overflow,
                        HeaderText = "Column " + i,
                        Key = "[Column " + i + "]",
                        Tag = new Dictionary<string, object> { { "Metadata", new Tuple<string>("Column " + i) } }
                    });
            }

            //then wrap 5 of them each in a group column
            int groupNumber = 0;
            if (useGroups)
            {
                int max = 5;
                // Each pass wraps the last 5 items in one group and then the first 5 in another,
                // appending both, so the list shrinks by 8 per pass; with 40 columns it goes 40,
                // 32, 24, 16, 8 and stops, leaving 8 top-level items. Later passes can pick up
                // groups made earlier, nesting them.
                while (colList.Count > (2 * max))
                {
                    var curgroup = new List<Column>();
                    for (int i = 0; i < max; i++)
                    {
                        // Taking from the end reverses the order, so Group Header1 holds Column 39
                        // down to Column 35.
                        curgroup.Add(colList[colList.Count - 1]);
                        colList.RemoveAt(colList.Count - 1);
                    }
                    var group = new GroupColumn() { HeaderText = "Group Header" + (++groupNumber), Key = "" + groupNumber };
                    foreach (var item in curgroup)
                        group.Columns.Add(item);
                    colList.Add(group);

                    curgroup = new List<Column>();
                    for (int i = 0; i < max; i++)
                    {
                        curgroup.Add(colList[0]);
                        colList.RemoveAt(0);
                    }
                    group = new GroupColumn() { HeaderText = "Group Header" + (++groupNumber), Key = "" + groupNumber };
                    foreach (var item in curgroup)
                        group.Columns.Add(item);
                    colList.Add(group);
                }
            }
            foreach (var item in colList)
            {
                rootLayout.Columns.Add(item);
            }

            return rootLayout;
        }

        public List<Object> GetData()
        {
            List<Object> data = new List<object>(rowCount);
            for (int x = 0; x < rowCount; x++)
            {
                Dictionary<string, object> row = new Dictionary<string, object>();
                for (int i = 0; i < colCount; i++)
                {
                    // Cell values encode both row and column, e.g. row 2, column 7 holds 207.
                    row["Column " + i] = x * 100 + i;
                }
                data.Add(row);
            }

            return data;
        }

        #endregion //Exposed API Examples

        #region Event Handlers
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // Data is cleared before the column layouts are replaced, then the rebuilt layout and
            // fresh rows pick up the current colCount, rowCount and useGroups.
            Data = null;
            // The count is read once because each RemoveAt(0) shrinks the collection.
            int count = MainGrid.ColumnLayouts.Count;
            for (int i = 0; i < count; i++)
                MainGrid.ColumnLayouts.RemoveAt(0);
            MainGrid.ColumnLayouts.Add(GenerateColumnLayout());
            Data = GetData();
        }
        #endregion //Event Handlers
        #endregion //Methods
    }
}
