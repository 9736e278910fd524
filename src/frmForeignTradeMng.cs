/*
 * Edits a single FTJob row. On Load, the form fetches the row, or an empty FTJob table in new
 * mode, and places a label and an editor for each column on panelFields. The editor type depends
 * on the column: a CheckBox for bool columns, a DropDownList combo for columns listed in
 * valueLists, and a TextBox otherwise. Each editor is named after its column, and btnSave uses
 * those names to copy values back into the row. Save then adds the row when it is new and sends
 * the DataSet through WSLayer.SaveFTJob. Load must run before Save, because it creates dsJob and
 * job.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DormeVan.WinMain;

namespace DormeVan.WinForeignTrade
{
	/// <summary>
	/// 新建（mode N）或修改（mode M，id 为作业号）一个外贸作业。
	/// </summary>
	public class frmForeignTradeMng : System.Windows.Forms.Form
	{
		/// <summary>
		/// Only "N" means new, and any other mode value is treated as modify. mode and id must be
		/// set before the form is shown, because Load reads them.
		/// </summary>
		public string mode = "N";
		public string id = "";
		private DataSet dsJob;
		/// <summary>
		/// job is a detached new row in new mode, or the fetched row in modify mode. It belongs to
		/// dsJob's FTJob table in both cases.
		/// </summary>
		private DataRow job;
		private System.Windows.Forms.Panel panelFields;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClose;

		//列表中的标题，ETD、ETA 以列名为标题
		private static readonly Dictionary<string, string> captions = new Dictionary<string, string> {
			{ "CustomerID", "客户名称" }, { "CustomerPIC", "客户联系人" }, { "CustomerTEL", "客户电话" }, { "CustomerFAX", "客户传真" },
			{ "CustomerMobile", "客户手机" }, { "CustomerEmail", "客户邮件" }, { "CustomerMsn", "客户MSN" }, { "SellerID", "货主" },
			{ "SellerPIC", "货主联系人" }, { "SellerTEL", "货主电话" }, { "SellerFAX", "货主传真" }, { "SellerMobile", "货主手机" },
			{ "SellerEmail", "货主邮箱" }, { "SellerMsn", "货主MSN" }, { "CarrierID", "船公司" }, { "CarrierPIC", "船公司联系人" },
			{ "CarrierTEL", "船公司电话" }, { "CarrierFAX", "船公司传真" }, { "CarrierMobile", "船公司手机" }, { "CarrierEmail", "船公司邮箱" },
			{ "CarrierMsn", "船公司MSN" }, { "GoodsName", "货名" }, { "GoodsDec", "货物描述" }, { "ContainerVolume", "柜量" },
			{ "Weight", "吨位" }, { "UnitPrice", "单价/吨" }, { "FTJobStatusID", "作业状态" }, { "IsAuditing", "审核" },
			{ "IsOrder", "订单" }, { "IsOrderGoods", "订货" }, { "IsOrderShip", "订舱" }, { "IsGoodsArrive", "货到" },
			{ "IsCustoms", "报关" }, { "FTTransitItemID", "运输条款" }, { "FTPayModeID", "支付方式" }, { "Spec", "规格" },
			{ "Destination", "目的地" }, { "FTTransitModeID", "运输方式" }, { "ReferNumber1", "提单号1" }, { "ExpiateNumber", "赎单号" },
			{ "InsureCompanyID", "保险公司" }, { "InsureNumber", "保单号" }, { "CustomsNumber", "报关单号" }, { "CustomsTime", "报关时间" },
			{ "BranchID", "分公司" }, { "SalesID", "业务员" }, { "Memo", "备注" }, { "FTJobModeID", "进出口" },
			{ "BankID", "银行名称" }, { "StartingPort", "起始港" }, { "Attentions", "注意事项" }, { "DeliveryTime", "出货时间" },
			{ "Quality", "质量" }, { "Packing", "包装" }, { "TotalValue", "总货款" }, { "NOD", "$NOD" },
			{ "ActiveTime", "提醒时间" }, { "ContractNumber", "合同编号" }, { "UnderwriteTime", "签约时间" }, { "ReferNumber2", "提单号2" },
			{ "CustomsID", "报关行" }, { "InsureFee", "保险费" }, { "CustomsFee", "报关费" }, { "Tariff", "关税" } };

		//列表中有值列表的列：memoryDB 的表、值列、显示列
		private static readonly Dictionary<string, string[]> valueLists = new Dictionary<string, string[]> {
			{ "CustomerID", new string[] { "Coagent", "CoagentID", "CoagentNameCN" } },
			{ "SellerID", new string[] { "Coagent", "CoagentID", "CoagentNameCN" } },
			{ "CarrierID", new string[] { "Coagent", "CoagentID", "CoagentNameCN" } },
			{ "FTJobStatusID", new string[] { "JobStatus", "ID", "DefCN" } },
			{ "FTJobModeID", new string[] { "FTJobMode", "ID", "DefCN" } },
			{ "BranchID", new string[] { "Branch", "BranchID", "BranchName" } },
			{ "Destination", new string[] { "Port", "PortID", "PortName" } },
			{ "StartingPort", new string[] { "Port", "PortID", "PortName" } },
			{ "FTPayModeID", new string[] { "FTPayMode", "ID", "DefCN" } },
			{ "FTTransitItemID", new string[] { "FTTransitItem", "ID", "DefCN" } },
			{ "FTTransitModeID", new string[] { "FTTransitMode", "ID", "DefCN" } },
			{ "BankID", new string[] { "BranchBank", "BranchBankID", "BankName" } } };

		public frmForeignTradeMng()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.panelFields = new System.Windows.Forms.Panel();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelFields
			// 
			this.panelFields.AutoScroll = true;
			this.panelFields.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelFields.Name = "panelFields";
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.btnSave);
			this.panelButtons.Controls.Add(this.btnClose);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Size = new System.Drawing.Size(792, 40);
			// 
			// btnSave
			// 
			this.btnSave.Location = new System.Drawing.Point(600, 7);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 26);
			this.btnSave.Text = "保存";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.Location = new System.Drawing.Point(690, 7);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 26);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmForeignTradeMng
			// 
			this.ClientSize = new System.Drawing.Size(792, 520);
			this.Controls.Add(this.panelFields);
			this.Controls.Add(this.panelButtons);
			this.Name = "frmForeignTradeMng";
			this.Load += new System.EventHandler(this.frmForeignTradeMng_Load);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void frmForeignTradeMng_Load(object sender, System.EventArgs e)
		{
			this.Text = mode == "N" ? "新建外贸作业" : "修改外贸作业";
			dsJob = WSLayer.GetFTJobByID(mode == "N" ? "0" : id);
			DataTable table = dsJob.Tables["FTJob"];
			// In modify mode, an id with no row makes Rows[0] throw IndexOutOfRangeException, and
			// the form does not load its fields.
			job = mode == "N" ? table.NewRow() : table.Rows[0];
			// i counts only the editors that are placed. For example, i = 3 goes to x = 8 + 1*385
			// = 393 and y = 8 + 1*28 = 36, which is the right-hand column of the second line.
			int i = 0;
			foreach (DataColumn column in table.Columns)
			{
				// These columns get no editor. FTJobID is the key, and Creator and CreateTime are
				// filled by btnSave when the job is new.
				if (column.ColumnName == "FTJobID" || column.ColumnName == "Creator" || column.ColumnName == "CreateTime") continue;
				//两列排放：标题在左，编辑框在右
				Point place = new Point(8 + (i % 2) * 385, 8 + (i / 2) * 28);
				Label label = new Label();
				// A column with no entry in captions shows its own name.
				label.Text = captions.ContainsKey(column.ColumnName) ? captions[column.ColumnName] : column.ColumnName;
				label.SetBounds(place.X, place.Y + 3, 105, 20);
				Control editor = CreateEditor(column);
				// This name is how btnSave finds the column again. Labels keep an empty name,
				// which matches no column, so btnSave skips them.
				editor.Name = column.ColumnName;
				editor.SetBounds(place.X + 110, place.Y, 250, 21);
				// Editors join the panel before ShowValue. A combo bound to a DataSource only
				// loads its items once it has a binding context, so setting its value earlier
				// would not work.
				this.panelFields.Controls.Add(label);
				this.panelFields.Controls.Add(editor);
				// In a new row, unset columns hold DBNull unless the column has a DefaultValue.
				ShowValue(editor, job[column]);
				i++;
			}
		}

		private Control CreateEditor(DataColumn column)
		{
			if (column.DataType == typeof(bool)) return new CheckBox();
			if (!valueLists.ContainsKey(column.ColumnName)) return new TextBox();
			string[] list = valueLists[column.ColumnName];
			ComboBox combo = new ComboBox();
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			// Each combo gets its own DataView. The three columns that share the Coagent table
			// therefore keep separate positions instead of moving together through one currency
			// manager.
			combo.DataSource = new DataView(frmMain.memoryDB.Tables[list[0]]);
			combo.ValueMember = list[1];
			combo.DisplayMember = list[2];
			return combo;
		}

		/// <summary>
		/// The value is shown according to the editor type. For a CheckBox, DBNull or any non-bool
		/// value shows as unchecked.
		/// </summary>
		private static void ShowValue(Control editor, object value)
		{
			if (editor is CheckBox)
			{
				((CheckBox)editor).Checked = value is bool && (bool)value;
			}
			else if (editor is ComboBox)
			{
				((ComboBox)editor).SelectedIndex = -1;
				// Clearing the selection first makes a DBNull value show as empty, instead of the
				// first item the combo selected when it was bound.
				if (value != DBNull.Value) ((ComboBox)editor).SelectedValue = value;
			}
			else
			{
				editor.Text = Convert.ToString(value);
			}
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Saving requires a customer. This assumes FTJob has a CustomerID column and that it
			// was given a combo, since a missing control or a TextBox here would throw.
			if (((ComboBox)this.panelFields.Controls["CustomerID"]).SelectedValue == null)
			{
				Helper.MsgInformation("请选择客户名称！");
				return;
			}
			// All controls on the panel are visited. Only those whose name matches a column are
			// written back.
			foreach (Control editor in this.panelFields.Controls)
			{
				DataColumn column = job.Table.Columns[editor.Name];
				if (column == null) continue;
				if (editor is CheckBox)
				{
					job[column] = ((CheckBox)editor).Checked;
				}
				else if (editor is ComboBox)
				{
					// An empty combo is stored as DBNull.
					job[column] = ((ComboBox)editor).SelectedValue ?? DBNull.Value;
				}
				else
				{
					// Empty text is stored as DBNull. Other text is converted to the column type
					// in the current culture; for example, "12.5" goes into a decimal column as
					// 12.5. Text that cannot be converted throws, and any columns already copied
					// keep their new values in job.
					job[column] = editor.Text == "" ? DBNull.Value : Convert.ChangeType(editor.Text, column.DataType);
				}
			}
			// A new row is added to the table only here, so that it is marked Added and SaveFTJob
			// inserts it. An existing row is already marked Modified by the assignments above.
			if (mode == "N")
			{
				job["Creator"] = frmMain.operatorID;
				job["CreateTime"] = DateTime.Now;
				job.Table.Rows.Add(job);
			}
			// If the save throws, Close is not reached and the form stays open with the edits
			// still in job.
			WSLayer.SaveFTJob(dsJob);
			this.Close();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
