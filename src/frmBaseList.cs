/*
 * Base list window. When it loads, it runs the subclass hook InitUGList, binds the query-scheme
 * combo to this form's QueryScheme rows in memoryDB, and loads the grid with the chosen scheme's
 * SQL condition through LoadUGList. The Search button reruns the selected scheme. The Set button
 * asks for a word and passes it to QueryByCondition. Export writes the grid's shown text to a CSV
 * file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 列表窗体的基类：查询方案、查询、按条件查询、导出；新建、修改、关闭由子类处理。
	/// </summary>
	public class frmBaseList : System.Windows.Forms.Form
	{
		protected Infragistics.Win.Misc.UltraLabel ultraLabel1;
		protected Infragistics.Win.UltraWinGrid.UltraCombo UCQueryScheme;
		protected Infragistics.Win.UltraWinGrid.UltraGrid UGList;
		protected Infragistics.Win.Misc.UltraButton UBNew;
		protected Infragistics.Win.Misc.UltraButton UBModify;
		protected Infragistics.Win.Misc.UltraButton UBClose;
		protected Infragistics.Win.Misc.UltraButton UBExport;
		protected Infragistics.Win.Misc.UltraButton UBSet;
		protected Infragistics.Win.Misc.UltraButton UBSearch;
		/// <summary>当前操作员在此窗体的数据权限条件。</summary>
		protected string secuString = "";

		public frmBaseList()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UCQueryScheme = new Infragistics.Win.UltraWinGrid.UltraCombo();
			this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.UBNew = new Infragistics.Win.Misc.UltraButton();
			this.UBModify = new Infragistics.Win.Misc.UltraButton();
			this.UBClose = new Infragistics.Win.Misc.UltraButton();
			this.UBExport = new Infragistics.Win.Misc.UltraButton();
			this.UBSet = new Infragistics.Win.Misc.UltraButton();
			this.UBSearch = new Infragistics.Win.Misc.UltraButton();
			this.SuspendLayout();
			// 
			// ultraLabel1
			// 
			this.ultraLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// UCQueryScheme
			// 
			this.UCQueryScheme.Size = new System.Drawing.Size(250, 21);
			// 
			// UGList
			// 
			this.UGList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
				| System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UGList.Location = new System.Drawing.Point(4, 100);
			this.UGList.Size = new System.Drawing.Size(784, 359);
			// 
			// UBNew
			// 
			this.UBNew.Text = "新建";
			// 
			// UBModify
			// 
			this.UBModify.Text = "修改";
			// 
			// UBClose
			// 
			this.UBClose.Text = "关闭";
			// 
			// UBExport
			// 
			this.UBExport.Text = "导出";
			this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
			// 
			// UBSet
			// 
			this.UBSet.Text = "设置";
			this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
			// 
			// UBSearch
			// 
			this.UBSearch.Text = "查询";
			this.UBSearch.Click += new System.EventHandler(this.UBSearch_Click);
			// 
			// frmBaseList
			// 
			this.ClientSize = new System.Drawing.Size(792, 463);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
			this.UGList, this.UCQueryScheme, this.ultraLabel1, this.UBNew, this.UBModify,
			this.UBClose, this.UBExport, this.UBSet, this.UBSearch});
			this.Load += new System.EventHandler(this.frmBaseList_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// These are hooks that do nothing here. InitUGList runs first on Load, LoadUGList receives
		/// a SQL condition such as "1=1", and QueryByCondition receives the raw word the user
		/// typed.
		/// </summary>
		protected virtual void InitUGList()
		{
		}

		protected virtual void LoadUGList(string queryString)
		{
		}

		protected virtual void QueryByCondition(string queryFactor)
		{
		}

		public virtual void UBModify_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 图例：ultraLabel1 以 color 为底显示 caption。
		/// </summary>
		protected void InitRowColor(string caption, Color color)
		{
			this.ultraLabel1.Text = caption;
			this.ultraLabel1.BackColor = color;
		}

		/// <summary>
		/// The scheme filter uses this.Name, so a subclass must set Name to the ParentID its
		/// schemes are stored under. A Name containing a quote would break the filter expression.
		/// </summary>
		private void frmBaseList_Load(object sender, System.EventArgs e)
		{
			InitUGList();
			//本窗体的查询方案
			this.UCQueryScheme.DataSource = new DataView(frmMain.memoryDB.Tables["SecuObj"],
				"SecuObjType = 'QueryScheme' AND ParentID = '" + this.Name + "'", "SN", DataViewRowState.CurrentRows);
			this.UCQueryScheme.DisplayMember = "SecuObjNameCN";
			this.UCQueryScheme.ValueMember = "Attribute1";
			// Binding a non-empty list selects its first row. The first load therefore uses the
			// scheme with the lowest SN.
			LoadUGList(SchemeCondition());
		}

		/// <summary>
		/// 所选查询方案的条件；没有方案时为 1=1。
		/// </summary>
		private string SchemeCondition()
		{
			// Convert.ToString gives "" for both null and DBNull. With no scheme selected, or a
			// scheme whose Attribute1 is empty, the condition becomes 1=1 and returns everything.
			string condition = Convert.ToString(this.UCQueryScheme.Value);
			return condition == "" ? "1=1" : condition;
		}

		private void UBSearch_Click(object sender, System.EventArgs e)
		{
			// Search ignores any word typed earlier in the Set dialog and reloads with the scheme
			// condition only.
			LoadUGList(SchemeCondition());
		}

		/// <summary>
		/// The dialog is built in code each time. AcceptButton lets Enter confirm, and closing the
		/// window any other way returns a result other than OK, so no query runs.
		/// </summary>
		private void UBSet_Click(object sender, System.EventArgs e)
		{
			Form prompt = new Form();
			TextBox word = new TextBox();
			Button ok = new Button();
			prompt.Text = "按作业号、货名、合同编号或提单号查询";
			prompt.ClientSize = new System.Drawing.Size(300, 72);
			prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
			prompt.StartPosition = FormStartPosition.CenterParent;
			word.SetBounds(10, 10, 280, 21);
			ok.SetBounds(215, 40, 75, 26);
			ok.Text = "确定";
			ok.DialogResult = DialogResult.OK;
			prompt.AcceptButton = ok;
			prompt.Controls.AddRange(new Control[] { word, ok });
			if (prompt.ShowDialog(this) == DialogResult.OK)
			{
				// An empty box still calls QueryByCondition, passing "".
				QueryByCondition(word.Text);
			}
		}

		private void UBExport_Click(object sender, System.EventArgs e)
		{
			SaveFileDialog dialog = new SaveFileDialog();
			dialog.Filter = "CSV 文件 (*.csv)|*.csv";
			// The suggested file name is the window caption, for example "外贸作业列表.csv".
			dialog.FileName = this.Text + ".csv";
			if (dialog.ShowDialog(this) == DialogResult.OK)
			{
				ExportToCsv(dialog.FileName);
			}
		}

		/// <summary>
		/// 把 UGList 的行写成 CSV（UTF-8）：表头为可见列的标题，单元格为表格显示的文字。
		/// </summary>
		public void ExportToCsv(string fileName)
		{
			// Only the first band's visible columns are exported, in the order they are shown.
			List<UltraGridColumn> columns = this.UGList.DisplayLayout.Bands[0].Columns
				.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition).ToList();
			// The file is overwritten. Encoding.UTF8 writes a byte-order mark, which lets Excel
			// detect UTF-8 when it reads the Chinese headers.
			using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
			{
				writer.WriteLine(string.Join(",", columns.Select(c => CsvField(c.Header.Caption))));
				foreach (UltraGridRow row in this.UGList.Rows)
				{
					// Cell Text is used rather than Value, so columns backed by a value list
					// export the shown names instead of the stored IDs.
					writer.WriteLine(string.Join(",", columns.Select(c => CsvField(row.Cells[c.Key].Text))));
				}
			}
		}

		/// <summary>
		/// Every field is quoted and inner quotes are doubled, so commas and line breaks stay
		/// inside the field. For example, a"b is written as "a""b".
		/// </summary>
		private static string CsvField(string text)
		{
			return "\"" + text.Replace("\"", "\"\"") + "\"";
		}
	}
}
