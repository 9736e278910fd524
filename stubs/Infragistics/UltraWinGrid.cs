// Replacement for the Infragistics controls, which no registry serves: only the members that src/ calls,
// written from those calls on plain Windows Forms (the grid on DataGridView, the combo on ComboBox).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum SortIndicator { None, Ascending, Descending }

    public enum SummaryType { Custom }

    public enum SummaryPosition { UseSummaryPositionColumn }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public readonly UltraGridLayout Layout;
        public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        public readonly UltraGridRow Row;
        public InitializeRowEventArgs(UltraGridRow row) { Row = row; }
    }

    /// <summary>Begin, then one call for each row, then the result.</summary>
    public interface ICustomSummaryCalculator
    {
        void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
        void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
        object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
    }

    public class UltraGridLayout
    {
        public readonly BandsCollection Bands;
        public readonly ValueListsCollection ValueLists = new ValueListsCollection();
        public UltraGridLayout(UltraGrid grid) { Bands = new BandsCollection(grid); }
        public BandsCollection BandsSerializer { get { return Bands; } }
    }

    public class BandsCollection : Collection<UltraGridBand>
    {
        private readonly UltraGrid grid;
        public BandsCollection(UltraGrid grid) { this.grid = grid; }

        protected override void InsertItem(int index, UltraGridBand item)
        {
            item.grid = grid;
            base.InsertItem(index, item);
        }
    }

    public class UltraGridBand
    {
        internal UltraGrid grid;
        public readonly ColumnsCollection Columns = new ColumnsCollection();
        public readonly SummariesCollection Summaries;
        public string SummaryFooterCaption;
        /// <summary>
        /// This stub drops key and parentIndex, so its band keeps no key. An Infragistics band
        /// keeps the key it is given.
        /// </summary>
        public UltraGridBand(string key, int parentIndex) { Summaries = new SummariesCollection(this); }
    }

    public class ColumnsCollection : Collection<UltraGridColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (UltraGridColumn column in columns) Add(column);
        }

        /// <summary>The column with this key, whatever its case; null when there is none.</summary>
        public UltraGridColumn this[string key]
        {
            get { return this.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }

        public bool Exists(string key) { return this[key] != null; }
    }

    public class ColumnHeader
    {
        public string Caption;
        public int VisiblePosition;
    }

    public class UltraGridColumn
    {
        public readonly string Key;
        public readonly ColumnHeader Header = new ColumnHeader();
        public bool Hidden;
        public int Width;
        public Appearance CellAppearance = new Appearance();
        public ValueList ValueList;
        public SortIndicator SortIndicator;

        public UltraGridColumn(string key)
        {
            Key = key;
            Header.Caption = key;
        }

        public UltraGridColumn(string key, int index) : this(key) { }
    }

    public class SummarySettings
    {
        internal UltraGridBand band;
        internal ICustomSummaryCalculator calculator;
        private string displayFormat = "{0}";

        public string DisplayFormat
        {
            get { return displayFormat; }
            set { displayFormat = value; if (band.grid != null) band.grid.ShowSummaries(); }
        }
    }

    public class SummariesCollection : Collection<SummarySettings>
    {
        private readonly UltraGridBand band;
        internal SummariesCollection(UltraGridBand band) { this.band = band; }

        /// <summary>
        /// The stub ignores summaryType, sourceColumn and both position arguments, and writes every
        /// result into one footer line. Infragistics shows each summary under the column it is
        /// positioned at.
        /// </summary>
        public SummarySettings Add(SummaryType summaryType, ICustomSummaryCalculator calculator, UltraGridColumn sourceColumn,
            SummaryPosition summaryPosition, UltraGridColumn summaryPositionColumn)
        {
            SummarySettings summary = new SummarySettings { band = band, calculator = calculator };
            Add(summary);
            if (band.grid != null) band.grid.ShowSummaries();
            return summary;
        }
    }

    public class UltraGridCell
    {
        public readonly object Value;
        public readonly string Text;

        internal UltraGridCell(object value, string text)
        {
            Value = value;
            Text = text;
        }
    }

    public class CellsCollection
    {
        private readonly UltraGrid grid;
        private readonly DataRowView data;

        internal CellsCollection(UltraGrid grid, DataRowView data)
        {
            this.grid = grid;
            this.data = data;
        }

        public UltraGridCell this[string key]
        {
            get { return new UltraGridCell(data[key], grid.TextOf(key, data[key])); }
        }
    }

    public class UltraGridRow
    {
        public readonly Appearance Appearance = new Appearance();
        public readonly CellsCollection Cells;
        internal UltraGridRow(UltraGrid grid, DataGridViewRow row) { Cells = new CellsCollection(grid, (DataRowView)row.DataBoundItem); }
    }

    /// <summary>The rows in the order the grid shows them.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid grid;
        internal RowsCollection(UltraGrid grid) { this.grid = grid; }

        public int Count { get { return grid.view.Rows.Count; } }

        public IEnumerator<UltraGridRow> GetEnumerator()
        {
            foreach (DataGridViewRow row in grid.view.Rows) yield return new UltraGridRow(grid, row);
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    /// <summary>A caption above, the rows of DataSource in a DataGridView, the summaries under it.</summary>
    public class UltraGrid : UserControl, ISupportInitialize
    {
        internal readonly DataGridView view = new DataGridView();
        private readonly Label caption = new Label();
        private readonly Label footer = new Label();
        public readonly UltraGridLayout DisplayLayout;
        public readonly RowsCollection Rows;
        /// <summary>
        /// In this stub, setting DataSource does nothing until DataBind is called. In Infragistics,
        /// setting DataSource binds the grid straight away.
        /// </summary>
        public object DataSource;
        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            view.Dock = DockStyle.Fill;
            // The stub's grid cannot be edited. An Infragistics grid lets users edit cells unless
            // that is turned off.
            view.ReadOnly = true;
            view.AllowUserToAddRows = false;
            view.AllowUserToDeleteRows = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.CellFormatting += view_CellFormatting;
            view.Sorted += delegate { InitializeRows(); };
            caption.Dock = DockStyle.Top;
            caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            caption.BackColor = System.Drawing.SystemColors.ActiveCaption;
            footer.Dock = DockStyle.Bottom;
            Controls.Add(view);
            Controls.Add(caption);
            Controls.Add(footer);
        }

        public override string Text
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        /// <summary>The row the user chose; null when none is.</summary>
        public UltraGridRow ActiveRow
        {
            get { return view.CurrentRow == null ? null : new UltraGridRow(this, view.CurrentRow); }
        }

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Binds DataSource, lays its columns out as the first band says, then raises
        /// InitializeLayout, sorts by the first column with a SortIndicator, raises InitializeRow
        /// for every row and shows the summaries.</summary>
        public void DataBind()
        {
            view.DataSource = DataSource;
            int position = 0;
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn shown = ViewColumn(column.Key);
                if (shown == null) continue;
                shown.HeaderText = column.Header.Caption;
                shown.Visible = !column.Hidden;
                shown.DisplayIndex = position++;
                if (column.Width > 0) shown.Width = column.Width;
                HAlign align = column.CellAppearance.TextHAlign;
                shown.DefaultCellStyle.Alignment = align == HAlign.Center ? DataGridViewContentAlignment.MiddleCenter
                    : align == HAlign.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
            if (InitializeLayout != null) InitializeLayout(this, new InitializeLayoutEventArgs(DisplayLayout));
            UltraGridColumn sortColumn = DisplayLayout.Bands[0].Columns
                .FirstOrDefault(c => c.SortIndicator != SortIndicator.None && ViewColumn(c.Key) != null);
            if (sortColumn == null) InitializeRows();
            else view.Sort(ViewColumn(sortColumn.Key), sortColumn.SortIndicator == SortIndicator.Descending
                ? ListSortDirection.Descending : ListSortDirection.Ascending); // Sorted raises InitializeRow
            view.CurrentCell = null;
            ShowSummaries();
        }

        private DataGridViewColumn ViewColumn(string key)
        {
            return view.Columns.Cast<DataGridViewColumn>()
                .FirstOrDefault(c => string.Equals(c.DataPropertyName, key, StringComparison.OrdinalIgnoreCase));
        }

        private void InitializeRows()
        {
            foreach (DataGridViewRow shown in view.Rows)
            {
                UltraGridRow row = new UltraGridRow(this, shown);
                if (InitializeRow != null) InitializeRow(this, new InitializeRowEventArgs(row));
                shown.DefaultCellStyle.BackColor = row.Appearance.BackColor;
            }
        }

        /// <summary>The text shown for a value of the column: the value list's text where it has one.</summary>
        internal string TextOf(string key, object value)
        {
            UltraGridColumn column = DisplayLayout.Bands[0].Columns[key];
            string text = Convert.ToString(value), shown;
            if (column != null && column.ValueList != null && column.ValueList.ValueListItems.TryGetValue(text, out shown)) return shown;
            return text;
        }

        private void view_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridColumn column = DisplayLayout.Bands[0].Columns[view.Columns[e.ColumnIndex].DataPropertyName];
            if (column == null || column.ValueList == null) return;
            e.Value = TextOf(column.Key, e.Value);
            e.FormattingApplied = true;
        }

        internal void ShowSummaries()
        {
            List<string> texts = new List<string>();
            foreach (UltraGridBand band in DisplayLayout.Bands)
            {
                foreach (SummarySettings summary in band.Summaries)
                {
                    summary.calculator.BeginCustomSummary(summary, Rows);
                    foreach (UltraGridRow row in Rows) summary.calculator.AggregateCustomSummary(summary, row);
                    texts.Add(string.Format(summary.DisplayFormat, summary.calculator.EndCustomSummary(summary, Rows)));
                }
            }
            footer.Text = string.Join("  ", texts);
        }
    }

    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public readonly UltraGridLayout DisplayLayout = new UltraGridLayout(null);

        public UltraCombo() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public object Value { get { return SelectedValue; } }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
