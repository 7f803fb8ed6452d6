// Stand-in for the DevExpress grid, on a DataGridView: the visible columns in VisibleIndex order
// over the DataSource rows. Only the members that this module's files use; settings that change
// looks only are kept, not acted on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;

        public string Hint { get; set; }
    }

    public class NavigatorButtons
    {
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
    }

    public class EmbeddedNavigator
    {
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();

        public bool Enabled { get; set; }

        public Padding Margin { get; set; }

        public string TextStringFormat { get; set; }
    }

    public class ViewCollection : List<BaseView>
    {
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private object _dataSource;

        public GridControl()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                RowHeadersWidth = 24
            };
            // A value that does not fit the column's type is refused and the cell keeps its old value.
            Grid.DataError += (s, e) => e.ThrowException = false;
            // Computed columns (e.g. a subtotal) show their new value once a cell changes.
            Grid.CellValueChanged += (s, e) => { if (e.RowIndex >= 0) Grid.InvalidateRow(e.RowIndex); };
            Controls.Add(Grid);
        }

        /// <summary> The control that shows the rows.
        /// </summary>
        public DataGridView Grid { get; private set; }

        public EmbeddedNavigator EmbeddedNavigator { get; } = new EmbeddedNavigator();

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        public BaseView MainView { get; set; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                Bind();
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Bind();
        }

        internal void Bind()
        {
            var view = MainView as GridView;
            if (view == null) return;
            Grid.DataSource = null;
            Grid.Columns.Clear();
            foreach (var column in view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
            {
                Grid.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = column.Name,
                    DataPropertyName = column.FieldName,
                    HeaderText = column.Caption,
                    Width = column.Width > 0 ? column.Width : 100,
                    ReadOnly = !column.OptionsColumn.AllowEdit
                });
            }
            Grid.DataSource = _dataSource;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl _gridControl;

        public string Name { get; set; }

        public event EventHandler DoubleClick;

        public GridControl GridControl
        {
            get { return _gridControl; }
            set
            {
                _gridControl = value;
                value.Grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) DoubleClick?.Invoke(this, EventArgs.Empty); };
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }
        public bool AllowFilterEditor { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }
    }

    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; }
    }

    public class GridOptionsView
    {
        public bool ColumnAutoWidth { get; set; }
        public bool ShowGroupPanel { get; set; }
    }

    public class GridOptionsBehavior
    {
        private readonly GridView _view;

        internal GridOptionsBehavior(GridView view)
        {
            _view = view;
        }

        /// <summary> Whether cells can be edited at all (each column's AllowEdit still applies).
        /// </summary>
        public bool Editable
        {
            get { return !_view.GridControl.Grid.ReadOnly; }
            set { _view.GridControl.Grid.ReadOnly = !value; }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
    }

    public class GridView : BaseView
    {
        public GridColumnCollection Columns { get; } = new GridColumnCollection();

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior(this);
        }

        public GridOptionsBehavior OptionsBehavior { get; private set; }

        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();

        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        /// <summary> The index of the focused row, -1 with none.
        /// </summary>
        public int FocusedRowHandle
        {
            get { return GridControl.Grid.CurrentRow == null ? -1 : GridControl.Grid.CurrentRow.Index; }
            set { GridControl.Grid.CurrentCell = GridControl.Grid.Rows[value].Cells.Cast<DataGridViewCell>().First(c => c.Visible); }
        }

        /// <summary> Ends the cell edit under way, writing its value to the row.
        /// </summary>
        public void CloseEditor()
        {
            GridControl.Grid.EndEdit();
        }

        /// <summary> The data-source object shown in that row, null for no row.
        /// </summary>
        public object GetRow(int rowHandle)
        {
            var list = GridControl.Grid.DataSource as IList;
            if (list == null || rowHandle < 0 || rowHandle >= list.Count) return null;
            return list[rowHandle];
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; }
        public bool AllowFilter { get; set; }
    }

    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
    }
}
