/*
 * Program entry point and MDI main window. Main loads the lookup and permission tables into the
 * static memoryDB before any window opens. Forms and helpers then read memoryDB and operatorID,
 * and memoryDB is not reloaded while the program runs.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using DormeVan.WinForeignTrade;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 主窗体：程序的入口，MDI 容器。
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>基础资料与权限表，按表名。</summary>
		public static DataSet memoryDB;
		/// <summary>当前操作员（登录的替代：取自 appSetting OperatorID）。</summary>
		public static string operatorID = ConfigurationManager.AppSettings["OperatorID"];

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem miForeignTrade;
		private System.Windows.Forms.ToolStripMenuItem miForeignTradeList;

		public frmMain()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.miForeignTrade = new System.Windows.Forms.ToolStripMenuItem();
			this.miForeignTradeList = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miForeignTrade});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// miForeignTrade
			// 
			this.miForeignTrade.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miForeignTradeList});
			this.miForeignTrade.Name = "miForeignTrade";
			this.miForeignTrade.Text = "外贸管理";
			// 
			// miForeignTradeList
			// 
			this.miForeignTradeList.Name = "miForeignTradeList";
			this.miForeignTradeList.Text = "外贸作业列表";
			this.miForeignTradeList.Click += new System.EventHandler(this.miForeignTradeList_Click);
			// 
			// frmMain
			// 
			this.ClientSize = new System.Drawing.Size(1000, 700);
			this.Controls.Add(this.menuStrip1);
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMain";
			this.Text = "外贸管理";
			this.menuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Windows Forms needs a single-threaded apartment for its dialogs and controls.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// Loading happens before Application.Run. A database error here therefore ends the
			// program before the main window ever shows.
			memoryDB = WSLayer.GetMemoryDB();
			Application.Run(new frmMain());
		}

		private void miForeignTradeList_Click(object sender, System.EventArgs e)
		{
			// Each click opens another list window as a child of this one. An already open list is
			// not reused.
			frmForeignTradeList frm = new frmForeignTradeList();
			frm.MdiParent = this;
			frm.Show();
		}
	}
}
