/*
 * Drives the foreign-trade list and job windows through the main form's menu and buttons, then
 * checks what they show (grid cells, footer, message boxes) and what they leave in the database.
 * xUnit builds a new instance per test, so each test gets a fresh main form from the constructor,
 * with an operator ID that decides which jobs the list may show. Run wraps any step that opens a
 * modal box: a timer closes message boxes and fills prompts while the step is blocked. The tests
 * share one database and static operator state, so the assembly attribute turns off parallel runs,
 * and tests that save undo their rows through Execute in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinForeignTrade;
using DormeVan.WinMain;
using Infragistics.Win.UltraWinGrid;
using MySqlConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The windows driven as a user drives them, against the database made by db/setup.sh.
public class ForeignTradeTests : IDisposable
{
	private readonly frmMain main = new frmMain();

	public ForeignTradeTests()
	{
		// memoryDB is static, so it is loaded by the first test and reused by all later ones.
		if (frmMain.memoryDB == null) frmMain.memoryDB = WSLayer.GetMemoryDB();
		// operatorID is static and some tests change it before OpenList, so resetting it here
		// keeps one test's operator from carrying into the next.
		frmMain.operatorID = "admin";
		main.Show();
	}

	public void Dispose()
	{
		main.Close();
		main.Dispose();
	}

	/// <summary>Runs action; every message box it opens is noted (its texts) and closed, a prompt gets answer.</summary>
	private static List<string> Run(Action action, string answer = null)
	{
		List<string> messages = new List<string>();
		// This is the Windows Forms timer, whose Tick runs on the UI thread. A modal box's own
		// message loop pumps it, so Tick fires while the action is still blocked inside that box.
		Timer timer = new Timer { Interval = 100 };
		timer.Tick += delegate
		{
			// The open forms are copied first because closing one inside the loop would change the
			// collection being walked.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (form.Text == "提示")
				{
					// The box's texts are read from every non-public instance field. Fields that
					// are not strings become null, and Concat treats null as empty, so the result
					// is the string fields joined in field order.
					messages.Add(string.Concat(form.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
						.Select(f => f.GetValue(form) as string)));
					form.Close();
				}
				else if (form.Modal && answer != null)
				{
					// Any other modal form is taken as a prompt with exactly one text box and one
					// button; Single throws otherwise. Without an answer, such a prompt is left
					// open.
					form.Controls.OfType<TextBox>().Single().Text = answer;
					form.Controls.OfType<Button>().Single().PerformClick();
				}
			}
		};
		timer.Start();
		// The finally stops the timer even when the action throws, so it cannot close forms during
		// later steps.
		try { action(); }
		finally { timer.Stop(); }
		return messages;
	}

	private frmForeignTradeList OpenList()
	{
		((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[0].PerformClick();
		// Single fails if the click opened no list window or a second one.
		return main.MdiChildren.OfType<frmForeignTradeList>().Single();
	}

	private static T Find<T>(Form form, string name) where T : Control
	{
		// Passing true searches nested controls too; Single fails when the name is missing or used
		// twice.
		return (T)form.Controls.Find(name, true).Single();
	}

	private static void Click(Form form, string name)
	{
		Find<Button>(form, name).PerformClick();
	}

	private static UltraGrid Grid(Form list)
	{
		return Find<UltraGrid>(list, "UGList");
	}

	private static string[] Column(Form list, string key)
	{
		// Text is the shown text, so lookup columns compare as display names, not stored IDs.
		return Grid(list).Rows.Select(r => r.Cells[key].Text).ToArray();
	}

	private static string Footer(Form list)
	{
		// The footer is the label docked at the bottom inside the grid control.
		return Grid(list).Controls.OfType<Label>().Single(l => l.Dock == DockStyle.Bottom).Text;
	}

	private static void Execute(string sql, params MySqlParameter[] parameters)
	{
		// Opens a connection of its own from the application config, outside the windows; the
		// tests use it only to undo their changes.
		using (MySqlConnection conn = new MySqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString))
		{
			conn.Open();
			MySqlCommand command = new MySqlCommand(sql, conn);
			command.Parameters.AddRange(parameters);
			command.ExecuteNonQuery();
		}
	}

	// --- the list window ---

	[Fact]
	public void Open_FromMenu_ListsSeedJobsNewestFirstByNameWithColourAndCount()
	{
		frmForeignTradeList list = OpenList();
		Assert.Equal("外贸作业列表", list.Text);
		Assert.Equal(new[] { "4", "3", "2", "1" }, Column(list, "FTJobID"));
		Assert.Equal(new[] { "广州陶瓷厂", "广州陶瓷厂", "华南电子有限公司", "华南电子有限公司" }, Column(list, "CustomerID"));
		Assert.Equal(new[] { "新建", "进行中", "进行中", "完成" }, Column(list, "FTJobStatusID"));
		Assert.Equal(new[] { "广州分公司", "广州分公司", "深圳分公司", "深圳分公司" }, Column(list, "BranchID"));
		DataGridView view = Grid(list).Controls.OfType<DataGridView>().Single();
		// Only the row for job 1 is coloured, and its status text is the one no other seed row
		// has.
		Assert.Equal(new[] { false, false, false, true }, view.Rows.Cast<DataGridViewRow>().Select(r => r.DefaultCellStyle.BackColor == Color.SpringGreen));
		Assert.Equal("作业合计:4", Footer(list));
		Assert.Equal("完成的作业", Find<Label>(list, "ultraLabel1").Text);
		Assert.Equal("全部作业", Find<ComboBox>(list, "UCQueryScheme").Text);
		// Only top-level controls are checked: each must be visible and inside the client area,
		// and no two may overlap.
		Control[] placed = list.Controls.Cast<Control>().ToArray();
		foreach (Control a in placed)
		{
			Assert.True(a.Visible && list.ClientRectangle.Contains(a.Bounds), a.Name);
			Assert.DoesNotContain(placed, b => b != a && b.Bounds.IntersectsWith(a.Bounds));
		}
	}

	[Fact]
	public void Search_ChosenScheme_ListsItsJobs()
	{
		frmForeignTradeList list = OpenList();
		Find<ComboBox>(list, "UCQueryScheme").SelectedIndex = 1;
		Click(list, "UBSearch");
		Assert.Equal(new[] { "4", "3", "2" }, Column(list, "FTJobID"));
		Assert.Equal("作业合计:3", Footer(list));
	}

	[Fact]
	public void Query_ByWord_ListsJobsWhoseNumbersOrGoodsContainIt()
	{
		frmForeignTradeList list = OpenList();
		// UBSet opens a prompt, and Run types the word into it and clicks its button.
		Run(() => Click(list, "UBSet"), "BLSZ");
		Assert.Equal(new[] { "2", "1" }, Column(list, "FTJobID"));
		Run(() => Click(list, "UBSet"), "陶瓷");
		Assert.Equal(new[] { "3" }, Column(list, "FTJobID"));
	}

	[Fact]
	public void Query_NothingFound_SaysSo()
	{
		frmForeignTradeList list = OpenList();
		// Single proves exactly one box appeared, and the grid keeps its earlier four rows instead
		// of emptying.
		Assert.Contains("没有查到相关的记录！", Assert.Single(Run(() => Click(list, "UBSet"), "no such job")));
		Assert.Equal(4, Grid(list).Rows.Count);
	}

	[Fact]
	public void Right_OneBranch_SeesOnlyItsJobs_InSearchAndQuery()
	{
		frmMain.operatorID = "sz01";
		frmForeignTradeList list = OpenList();
		Assert.Equal(new[] { "2", "1" }, Column(list, "FTJobID"));
		// The word query runs inside the branch limit: no box appears and only job 1 of the
		// branch's two jobs remains.
		Assert.Empty(Run(() => Click(list, "UBSet"), "0001"));
		Assert.Equal(new[] { "1" }, Column(list, "FTJobID"));
	}

	[Fact]
	public void Right_None_SaysSoAndListsNothing_EvenByWord()
	{
		frmMain.operatorID = "guest";
		frmForeignTradeList list = null;
		// list is set inside the lambda because OpenList blocks on the box raised while the window
		// opens.
		List<string> messages = Run(() => list = OpenList());
		Assert.Contains("没有配置权限，请在角色管理中检查是否配置了外贸管理权限！", Assert.Single(messages));
		Assert.Equal(0, Grid(list).Rows.Count);
		Assert.Contains("没有查到相关的记录！", Assert.Single(Run(() => Click(list, "UBSet"), "HT2026")));
		Assert.Equal(0, Grid(list).Rows.Count);
	}

	[Fact]
	public void Export_WritesShownRowsAsUtf8Csv()
	{
		frmForeignTradeList list = OpenList();
		string file = Path.GetTempFileName();
		// ExportToCsv is called directly with a path, so no file dialog is involved.
		list.ExportToCsv(file);
		byte[] bytes = File.ReadAllBytes(file);
		string[] lines = File.ReadAllLines(file);
		File.Delete(file);
		Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, bytes.Take(3));
		Assert.StartsWith("\"作业号\",\"客户名称\",\"货主\",\"船公司\",\"货名\"", lines[0]);
		Assert.DoesNotContain("客户联系人", lines[0]);
		// A header line plus the four rows. The last line is job 1, so the export keeps the grid's
		// order.
		Assert.Equal(5, lines.Length);
		Assert.StartsWith("\"1\",\"华南电子有限公司\",\"欧洲进口商\",\"远洋船务公司\",\"电子元件\"", lines[4]);
		Assert.Contains("\"完成\"", lines[4]);
	}

	[Fact]
	public void Modify_NoRowChosen_SaysSo()
	{
		frmForeignTradeList list = OpenList();
		Assert.Contains("没有修改的外贸信息!", Assert.Single(Run(() => Click(list, "UBModify"))));
		Assert.Empty(main.MdiChildren.OfType<frmForeignTradeMng>());
	}

	[Fact]
	public void Close_ClosesTheList()
	{
		frmForeignTradeList list = OpenList();
		Click(list, "UBClose");
		Assert.True(list.IsDisposed);
	}

	// --- the job window ---

	[Fact]
	public void New_SavedJobIsListedByName()
	{
		frmForeignTradeList list = OpenList();
		Click(list, "UBNew");
		frmForeignTradeMng mng = main.MdiChildren.OfType<frmForeignTradeMng>().Single();
		Assert.Equal("新建外贸作业", mng.Text);
		try
		{
			Find<ComboBox>(mng, "CustomerID").SelectedValue = "C02";
			Find<ComboBox>(mng, "BranchID").SelectedValue = "SZ";
			Find<TextBox>(mng, "GoodsName").Text = "测试新作业";
			Find<TextBox>(mng, "Weight").Text = "3.5";
			Click(mng, "btnSave");
			// A successful save closes the job window.
			Assert.True(mng.IsDisposed);
			Click(list, "UBSearch");
			// SelectedValue set codes, but the grid shows names, and 3.5 is shown with three
			// decimals.
			Assert.Equal(new[] { "测试新作业", "广州陶瓷厂", "深圳分公司", "3.500", "管理员" },
				new[] { "GoodsName", "CustomerID", "BranchID", "Weight", "Creator" }.Select(k => Grid(list).Rows.First().Cells[k].Text));
		}
		finally
		{
			// Deleting by goods name also removes rows left by an earlier failed run.
			Execute("DELETE FROM FTJob WHERE GoodsName = @name", new MySqlParameter("@name", "测试新作业"));
		}
	}

	[Fact]
	public void Modify_ChosenJob_ShowsItsValuesAndSavesChanges()
	{
		frmForeignTradeList list = OpenList();
		DataGridView view = Grid(list).Controls.OfType<DataGridView>().Single();
		// Row index 2 holds job 2 in the newest-first order.
		view.CurrentCell = view.Rows[2].Cells[0];
		Click(list, "UBModify");
		frmForeignTradeMng mng = main.MdiChildren.OfType<frmForeignTradeMng>().Single();
		try
		{
			Assert.Equal("修改外贸作业", mng.Text);
			Assert.Equal("电源适配器", Find<TextBox>(mng, "GoodsName").Text);
			Assert.Equal("华南电子有限公司", Find<ComboBox>(mng, "CustomerID").Text);
			Find<TextBox>(mng, "GoodsName").Text = "改过的货名";
			Find<ComboBox>(mng, "FTJobStatusID").SelectedValue = "Finish";
			Click(mng, "btnSave");
			Click(list, "UBSearch");
			Assert.Equal(new[] { "4", "3", "2", "1" }, Column(list, "FTJobID"));
			Assert.Equal("改过的货名", Column(list, "GoodsName")[2]);
			Assert.Equal("完成", Column(list, "FTJobStatusID")[2]);
			// view was taken before the search, so this checks that the grid reuses the same
			// DataGridView and colours the row once its status is Finish.
			Assert.Equal(Color.SpringGreen, view.Rows[2].DefaultCellStyle.BackColor);
			Assert.Equal("华南电子有限公司", Column(list, "CustomerID")[2]);
		}
		finally
		{
			// Restores job 2's seed goods name and status so later tests see the seeded data.
			Execute("UPDATE FTJob SET GoodsName = @name, FTJobStatusID = @status WHERE FTJobID = 2",
				new MySqlParameter("@name", "电源适配器"), new MySqlParameter("@status", "Doing"));
		}
	}

	[Fact]
	public void New_WithoutCustomer_SaysSoAndSavesNothing()
	{
		frmForeignTradeList list = OpenList();
		Click(list, "UBNew");
		frmForeignTradeMng mng = main.MdiChildren.OfType<frmForeignTradeMng>().Single();
		Find<TextBox>(mng, "GoodsName").Text = "无客户";
		Assert.Contains("请选择客户名称！", Assert.Single(Run(() => Click(mng, "btnSave"))));
		Assert.False(mng.IsDisposed);
		// The condition 1=1 counts every job, so this checks that the failed save added no row.
		Assert.Equal(4, WSLayer.GetFTJobByCondition("1=1").Tables["FTJob"].Rows.Count);
	}
}
