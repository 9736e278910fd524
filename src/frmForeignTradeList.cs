/*
 * Shows foreign-trade jobs in a grid, restricted by a permission filter, and opens the edit form
 * for new or existing jobs. LoadUGList appends the permission filter to the caller's condition,
 * fetches the "FTJob" table through WSLayer and binds it. It also adds a job-count summary to each
 * band that has an FTJobID column and no summary yet. QueryByCondition follows the same path but
 * passes secuString as LoadUGList last set it. InitUGList builds named value lists from
 * frmMain.memoryDB, and UGList_InitializeLayout attaches them to columns by those names, so the
 * lists must exist before the layout is initialised.
 */
using System;
using DormeVan.WinMain;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
namespace DormeVan.WinForeignTrade
{
	/// <summary>
	/// frmForeignTradeList 的摘要说明。
	/// </summary>
	public class frmForeignTradeList : DormeVan.WinMain.frmBaseList
	{
		/// <summary>
		/// Holds the last non-empty query result; it is replaced only when a query returns rows, so
		/// an empty result leaves the previous data bound to the grid.
		/// </summary>
		private System.Data.DataSet dsFTjobdata;

		private System.ComponentModel.Container components = null;

		public frmForeignTradeList()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTJobID", 0);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerID", 1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerPIC", 2);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerTEL", 3);
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerFAX", 4);
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerMobile", 5);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerEmail", 6);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerMsn", 7);
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellerID", 8);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellerPIC", 9);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellerTEL", 10);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellerFAX", 11);
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellerMobile", 12);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellerEmail", 13);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SellerMsn", 14);
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID", 15);
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierPIC", 16);
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierTEL", 17);
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierFAX", 18);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierMobile", 19);
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierEmail", 20);
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierMsn", 21);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GoodsName", 22);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GoodsDec", 23);
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContainerVolume", 24);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Weight", 25);
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnitPrice", 26);
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 27);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTJobStatusID", 28);
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsAuditing", 29);
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOrder", 30);
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOrderGoods", 31);
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsOrderShip", 32);
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsGoodsArrive", 33);
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCustoms", 34);
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTTransitItemID", 35);
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTPayModeID", 36);
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Spec", 37);
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Destination", 38);
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTTransitModeID", 39);
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferNumber1", 40);
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpiateNumber", 41);
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InsureCompanyID", 42);
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InsureNumber", 43);
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsNumber", 44);
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsTime", 45);
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 46);
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SalesID", 47);
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 48);
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateTime", 49);
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 50);
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETA", 51);
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FTJobModeID", 52);
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankID", 53);
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("StartingPort", 54);
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attentions", 55);
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeliveryTime", 56);
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Quality", 57);
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Packing", 58);
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalValue", 59);
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NOD", 60);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ActiveTime", 61);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractNumber", 62);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UnderwriteTime", 63);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ReferNumber2", 64);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsID", 65);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InsureFee", 66);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsFee", 67);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Tariff", 68);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjCatalogID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParentID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjKey");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameCN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameEN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjNameBIG");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SecuObjDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attribute5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroupOfToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsFirstInGroup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsInToolBar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortCut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SN");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DllName", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ModuleName", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BusiTypeID", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsUsed", 3);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(110, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            // 
            // UGList
            // 
            appearance3.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn1.CellAppearance = appearance3;
            ultraGridColumn1.Header.Caption = "作业号";
            ultraGridColumn1.Header.VisiblePosition = 0;
            appearance4.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn2.CellAppearance = appearance4;
            ultraGridColumn2.Header.Caption = "客户名称";
            ultraGridColumn2.Header.VisiblePosition = 1;
            appearance5.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn3.CellAppearance = appearance5;
            ultraGridColumn3.Header.Caption = "客户联系人";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            appearance6.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn4.CellAppearance = appearance6;
            ultraGridColumn4.Header.Caption = "客户电话";
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            appearance7.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn5.CellAppearance = appearance7;
            ultraGridColumn5.Header.Caption = "客户传真";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            appearance8.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn6.CellAppearance = appearance8;
            ultraGridColumn6.Header.Caption = "客户手机";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Hidden = true;
            appearance9.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn7.CellAppearance = appearance9;
            ultraGridColumn7.Header.Caption = "客户邮件";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn8.CellAppearance = appearance10;
            ultraGridColumn8.Header.Caption = "客户MSN";
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            appearance11.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn9.CellAppearance = appearance11;
            ultraGridColumn9.Header.Caption = "货主";
            ultraGridColumn9.Header.VisiblePosition = 8;
            appearance12.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn10.CellAppearance = appearance12;
            ultraGridColumn10.Header.Caption = "货主联系人";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            appearance13.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn11.CellAppearance = appearance13;
            ultraGridColumn11.Header.Caption = "货主电话";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            appearance14.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn12.CellAppearance = appearance14;
            ultraGridColumn12.Header.Caption = "货主传真";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            appearance15.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn13.CellAppearance = appearance15;
            ultraGridColumn13.Header.Caption = "货主手机";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            appearance16.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn14.CellAppearance = appearance16;
            ultraGridColumn14.Header.Caption = "货主邮箱";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            appearance17.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn15.CellAppearance = appearance17;
            ultraGridColumn15.Header.Caption = "货主MSN";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            appearance18.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn16.CellAppearance = appearance18;
            ultraGridColumn16.Header.Caption = "船公司";
            ultraGridColumn16.Header.VisiblePosition = 15;
            appearance19.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn17.CellAppearance = appearance19;
            ultraGridColumn17.Header.Caption = "船公司联系人";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            appearance20.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn18.CellAppearance = appearance20;
            ultraGridColumn18.Header.Caption = "船公司电话";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            appearance21.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn19.CellAppearance = appearance21;
            ultraGridColumn19.Header.Caption = "船公司传真";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            appearance22.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn20.CellAppearance = appearance22;
            ultraGridColumn20.Header.Caption = "船公司手机";
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            appearance23.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn21.CellAppearance = appearance23;
            ultraGridColumn21.Header.Caption = "船公司邮箱";
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            appearance24.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn22.CellAppearance = appearance24;
            ultraGridColumn22.Header.Caption = "船公司MSN";
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            appearance25.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn23.CellAppearance = appearance25;
            ultraGridColumn23.Header.Caption = "货名";
            ultraGridColumn23.Header.VisiblePosition = 22;
            appearance26.TextHAlign = Infragistics.Win.HAlign.Left;
            ultraGridColumn24.CellAppearance = appearance26;
            ultraGridColumn24.Header.Caption = "货物描述";
            ultraGridColumn24.Header.VisiblePosition = 23;
            appearance27.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn25.CellAppearance = appearance27;
            ultraGridColumn25.Header.Caption = "柜量";
            ultraGridColumn25.Header.VisiblePosition = 24;
            appearance28.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn26.CellAppearance = appearance28;
            ultraGridColumn26.Header.Caption = "吨位";
            ultraGridColumn26.Header.VisiblePosition = 25;
            appearance29.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn27.CellAppearance = appearance29;
            ultraGridColumn27.Header.Caption = "单价/吨";
            ultraGridColumn27.Header.VisiblePosition = 26;
            appearance30.TextHAlign = Infragistics.Win.HAlign.Right;
            ultraGridColumn28.CellAppearance = appearance30;
            ultraGridColumn28.Header.VisiblePosition = 28;
            appearance31.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn29.CellAppearance = appearance31;
            ultraGridColumn29.Header.Caption = "作业状态";
            ultraGridColumn29.Header.VisiblePosition = 58;
            appearance32.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn30.CellAppearance = appearance32;
            ultraGridColumn30.Header.Caption = "审核";
            ultraGridColumn30.Header.VisiblePosition = 30;
            ultraGridColumn30.Width = 44;
            appearance33.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn31.CellAppearance = appearance33;
            ultraGridColumn31.Header.Caption = "订单";
            ultraGridColumn31.Header.VisiblePosition = 31;
            ultraGridColumn31.Width = 46;
            appearance34.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn32.CellAppearance = appearance34;
            ultraGridColumn32.Header.Caption = "订货";
            ultraGridColumn32.Header.VisiblePosition = 32;
            ultraGridColumn32.Width = 42;
            appearance35.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn33.CellAppearance = appearance35;
            ultraGridColumn33.Header.Caption = "订舱";
            ultraGridColumn33.Header.VisiblePosition = 33;
            ultraGridColumn33.Width = 40;
            appearance36.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn34.CellAppearance = appearance36;
            ultraGridColumn34.Header.Caption = "货到";
            ultraGridColumn34.Header.VisiblePosition = 34;
            ultraGridColumn34.Width = 37;
            appearance37.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn35.CellAppearance = appearance37;
            ultraGridColumn35.Header.Caption = "报关";
            ultraGridColumn35.Header.VisiblePosition = 35;
            ultraGridColumn35.Width = 37;
            appearance38.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn36.CellAppearance = appearance38;
            ultraGridColumn36.Header.Caption = "运输条款";
            ultraGridColumn36.Header.VisiblePosition = 36;
            appearance39.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn37.CellAppearance = appearance39;
            ultraGridColumn37.Header.Caption = "支付方式";
            ultraGridColumn37.Header.VisiblePosition = 37;
            appearance40.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn38.CellAppearance = appearance40;
            ultraGridColumn38.Header.Caption = "规格";
            ultraGridColumn38.Header.VisiblePosition = 39;
            appearance41.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn39.CellAppearance = appearance41;
            ultraGridColumn39.Header.Caption = "目的地";
            ultraGridColumn39.Header.VisiblePosition = 43;
            appearance42.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn40.CellAppearance = appearance42;
            ultraGridColumn40.Header.Caption = "运输方式";
            ultraGridColumn40.Header.VisiblePosition = 44;
            appearance43.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn41.CellAppearance = appearance43;
            ultraGridColumn41.Header.Caption = "提单号1";
            ultraGridColumn41.Header.VisiblePosition = 46;
            appearance44.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn42.CellAppearance = appearance44;
            ultraGridColumn42.Header.Caption = "赎单号";
            ultraGridColumn42.Header.VisiblePosition = 48;
            appearance45.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn43.CellAppearance = appearance45;
            ultraGridColumn43.Header.Caption = "保险公司";
            ultraGridColumn43.Header.VisiblePosition = 49;
            appearance46.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn44.CellAppearance = appearance46;
            ultraGridColumn44.Header.Caption = "保单号";
            ultraGridColumn44.Header.VisiblePosition = 50;
            appearance47.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn45.CellAppearance = appearance47;
            ultraGridColumn45.Header.Caption = "报关单号";
            ultraGridColumn45.Header.VisiblePosition = 51;
            appearance48.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn46.CellAppearance = appearance48;
            ultraGridColumn46.Header.Caption = "报关时间";
            ultraGridColumn46.Header.VisiblePosition = 52;
            appearance49.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn47.CellAppearance = appearance49;
            ultraGridColumn47.Header.Caption = "分公司";
            ultraGridColumn47.Header.VisiblePosition = 53;
            ultraGridColumn47.Hidden = true;
            appearance50.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn48.CellAppearance = appearance50;
            ultraGridColumn48.Header.Caption = "业务员";
            ultraGridColumn48.Header.VisiblePosition = 54;
            appearance51.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn49.CellAppearance = appearance51;
            ultraGridColumn49.Header.Caption = "创建人";
            ultraGridColumn49.Header.VisiblePosition = 55;
            ultraGridColumn49.Hidden = true;
            appearance52.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn50.CellAppearance = appearance52;
            ultraGridColumn50.Header.Caption = "创建时间";
            ultraGridColumn50.Header.VisiblePosition = 56;
            appearance53.TextHAlign = Infragistics.Win.HAlign.Left;
            ultraGridColumn51.CellAppearance = appearance53;
            ultraGridColumn51.Header.Caption = "备注";
            ultraGridColumn51.Header.VisiblePosition = 59;
            appearance54.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn52.CellAppearance = appearance54;
            ultraGridColumn52.Header.VisiblePosition = 29;
            appearance55.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn53.CellAppearance = appearance55;
            ultraGridColumn53.Header.Caption = "进出口";
            ultraGridColumn53.Header.VisiblePosition = 45;
            appearance56.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn54.CellAppearance = appearance56;
            ultraGridColumn54.Header.Caption = "银行名称";
            ultraGridColumn54.Header.VisiblePosition = 47;
            appearance57.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn55.CellAppearance = appearance57;
            ultraGridColumn55.Header.Caption = "起始港";
            ultraGridColumn55.Header.VisiblePosition = 42;
            appearance58.TextHAlign = Infragistics.Win.HAlign.Left;
            ultraGridColumn56.CellAppearance = appearance58;
            ultraGridColumn56.Header.Caption = "注意事项";
            ultraGridColumn56.Header.VisiblePosition = 41;
            appearance59.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn57.CellAppearance = appearance59;
            ultraGridColumn57.Header.Caption = "出货时间";
            ultraGridColumn57.Header.VisiblePosition = 57;
            appearance60.TextHAlign = Infragistics.Win.HAlign.Left;
            ultraGridColumn58.CellAppearance = appearance60;
            ultraGridColumn58.Header.Caption = "质量";
            ultraGridColumn58.Header.VisiblePosition = 38;
            appearance61.TextHAlign = Infragistics.Win.HAlign.Left;
            ultraGridColumn59.CellAppearance = appearance61;
            ultraGridColumn59.Header.Caption = "包装";
            ultraGridColumn59.Header.VisiblePosition = 40;
            appearance62.TextHAlign = Infragistics.Win.HAlign.Center;
            ultraGridColumn60.CellAppearance = appearance62;
            ultraGridColumn60.Header.Caption = "总货款";
            ultraGridColumn60.Header.VisiblePosition = 27;
            ultraGridColumn61.Header.Caption = "$NOD";
            ultraGridColumn61.Header.VisiblePosition = 60;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.Caption = "提醒时间";
            ultraGridColumn62.Header.VisiblePosition = 61;
            ultraGridColumn63.Header.Caption = "合同编号";
            ultraGridColumn63.Header.VisiblePosition = 62;
            ultraGridColumn64.Header.Caption = "签约时间";
            ultraGridColumn64.Header.VisiblePosition = 63;
            ultraGridColumn65.Header.Caption = "提单号2";
            ultraGridColumn65.Header.VisiblePosition = 64;
            ultraGridColumn66.Header.Caption = "报关行";
            ultraGridColumn66.Header.VisiblePosition = 65;
            ultraGridColumn67.Header.Caption = "保险费";
            ultraGridColumn67.Header.VisiblePosition = 66;
            ultraGridColumn68.Header.Caption = "报关费";
            ultraGridColumn68.Header.VisiblePosition = 67;
            ultraGridColumn69.Header.Caption = "关税";
            ultraGridColumn69.Header.VisiblePosition = 68;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69});
            this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGList.Name = "UGList";
            this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            this.UGList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGList_InitializeRow);
            // 
            // UCQueryScheme
            // 
            this.UCQueryScheme.Location = new System.Drawing.Point(4, 69);
            this.UCQueryScheme.Name = "UCQueryScheme";
            // 
            // UBSearch
            // 
            this.UBSearch.Location = new System.Drawing.Point(711, 12);
            this.UBSearch.Name = "UBSearch";
            // 
            // UBSet
            // 
            this.UBSet.Location = new System.Drawing.Point(629, 12);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(71, 26);
            // 
            // UBExport
            // 
            this.UBExport.Location = new System.Drawing.Point(548, 12);
            this.UBExport.Name = "UBExport";
            // 
            // UBNew
            // 
            this.UBNew.Location = new System.Drawing.Point(303, 11);
            this.UBNew.Name = "UBNew";
            this.UBNew.Click += new System.EventHandler(this.UBNew_Click);
            // 
            // UBModify
            // 
            this.UBModify.Location = new System.Drawing.Point(392, 11);
            this.UBModify.Name = "UBModify";
            this.UBModify.Click += new System.EventHandler(this.UBModify_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(472, 11);
            this.UBClose.Name = "UBClose";
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // ultraGridBand2
            // 
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 1;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 2;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 3;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 4;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.Caption = "方案名称";
            ultraGridColumn75.Header.VisiblePosition = 5;
            ultraGridColumn76.Header.Caption = "方案名称";
            ultraGridColumn76.Header.VisiblePosition = 6;
            ultraGridColumn77.Header.Caption = "方案名称";
            ultraGridColumn77.Header.VisiblePosition = 7;
            ultraGridColumn78.Header.Caption = "方案描述";
            ultraGridColumn78.Header.VisiblePosition = 8;
            ultraGridColumn78.Width = 150;
            ultraGridColumn79.Header.VisiblePosition = 9;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 10;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 11;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 12;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 13;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 14;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 15;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 16;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 17;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 18;
            ultraGridColumn88.Hidden = true;
            ultraGridColumn89.Header.VisiblePosition = 19;
            ultraGridColumn89.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 20;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 21;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 22;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 23;
            ultraGridColumn93.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCQueryScheme.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCQueryScheme.Name = "UCQueryScheme";
            // 
            // frmForeignTradeList
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(792, 463);
            this.Name = "frmForeignTradeList";
            this.Text = "frmForeignTradeList";
            this.Load += new System.EventHandler(this.frmForeignTradeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCQueryScheme)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        /// <summary>
        /// Replaces the caption the designer set with the localized list title.
        /// </summary>
        private void frmForeignTradeList_Load(object sender, System.EventArgs e)
        {
            this.Text="外贸作业列表";
        }


        protected override void LoadUGList(string queryString)
        {
            // The permission filter is read on every load; an empty string means no permission is
            // configured for this role, and the method returns without querying or changing the
            // grid.
            secuString = Helper.GetSecuString("frmForeignTradeList", "ForeignTradeMng");
            if (secuString == "")
            {
                Helper.MsgInformation("没有配置权限，请在角色管理中检查是否配置了外贸管理权限！");
                return;
            }

            // For example, a condition "A" and a filter "B OR C" give "A AND (B OR C)"; the
            // parentheses keep the filter's OR from widening the caller's condition.
            queryString = queryString + " AND (" + secuString + ")";
            DataSet dsJob = WSLayer.GetFTJobByCondition(queryString);
            // Only a non-empty result rebinds the grid; this needs the returned DataSet to contain
            // a table named "FTJob".
            if (dsJob.Tables["FTJob"].Rows.Count > 0)
            {
                dsFTjobdata = dsJob;
                UGList.DataSource = dsFTjobdata.Tables["FTJob"].DefaultView;
                UGList.DataBind();
                //作业数量统计
                CustomSummaryCount jobCount = new CustomSummaryCount("FTJobStatusID");
                // The Summaries.Count check stops each reload from adding another summary, and it
                // makes Summaries[0] the summary just added.
                foreach (UltraGridBand band in this.UGList.DisplayLayout.Bands)
                {
                    if (band.Summaries.Count == 0 && band.Columns.Exists("FTJobID"))
                    {
                        band.Summaries.Add(
                            Infragistics.Win.UltraWinGrid.SummaryType.Custom, jobCount, band.Columns["FTJobID"],
                            Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
                        band.Summaries[0].DisplayFormat = "作业合计:{0}";
                    }
                }
            }
            else
            {
                // On an empty result the grid keeps the rows from the previous query.
                MessageBox.Show("没有查到相关的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void UBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void UBNew_Click(object sender, System.EventArgs e)
        {
            // The original cursor is saved and restored in finally, so the wait cursor does not
            // stay on if creating or showing the edit form throws.
            Cursor currentCursor = System.Windows.Forms.Cursor.Current;
            try
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                frmForeignTradeMng frm = new frmForeignTradeMng();
                frm.MdiParent = this.MdiParent;
                // "N" opens the edit form for a new job; UBModify_Click uses "M" together with an
                // id.
                frm.mode = "N";
                frm.Show();
            }
            finally
            {
                System.Windows.Forms.Cursor.Current = currentCursor;
            }
        }

        public override void UBModify_Click(object sender, System.EventArgs e)
        {
            if (UGList.Rows.Count == 0 || UGList.ActiveRow == null)
            {
                Helper.MsgInformation("没有修改的外贸信息!");
                return;
            }

            frmForeignTradeMng frm = new frmForeignTradeMng();
            frm.mode  = "M";
            // The job key is passed as the string form of the row's FTJobID cell.
            frm.id = UGList.ActiveRow.Cells["FTJobID"].Value.ToString();
            frm.MdiParent = this.MdiParent;
            frm.Show();
        }

        protected override void QueryByCondition(string queryFactor)
        {
            // Unlike LoadUGList, the permission filter goes to the service as a separate argument
            // and is not checked for emptiness here, so it relies on a filter left by an earlier
            // LoadUGList call.
            DataSet dsJob = WSLayer.QueryFTJob(queryFactor,secuString);
            if (dsJob.Tables["FTJob"].Rows.Count > 0)
            {
                dsFTjobdata = dsJob;
                UGList.DataSource = dsFTjobdata.Tables["FTJob"].DefaultView;
                UGList.DataBind();

                //作业数量统计
                CustomSummaryCount jobCount = new CustomSummaryCount("FTJobStatusID");
                foreach (UltraGridBand band in this.UGList.DisplayLayout.Bands)
                {
                    if (band.Summaries.Count == 0 && band.Columns.Exists("FTJobID"))
                    {
                        band.Summaries.Add(
                            Infragistics.Win.UltraWinGrid.SummaryType.Custom, jobCount, band.Columns["FTJobID"],
                            Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
                        band.Summaries[0].DisplayFormat = "作业合计:{0}";
                    }
                }

            }
            else
            {
                MessageBox.Show("没有查到相关的记录！", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 初始化UGList
        /// </summary>
        protected override void InitUGList()
        {
            this.UGList.Text = "外贸作业列表";
            this.InitRowColor("完成的作业", Color.SpringGreen);
            //ValueList列表
            ValueListsCollection vs = this.UGList.DisplayLayout.ValueLists;
            //0- FTJobStatus/作业状态
            ValueList vlStatus = vs.Add("FTJobStatus");
            // Each list maps a stored ID string to its display text; the keys given to vs.Add must
            // match the names looked up in UGList_InitializeLayout, or the column lookups there
            // find no list.
            foreach (DataRow dr in frmMain.memoryDB.Tables["JobStatus"].Rows)
            {
                vlStatus.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
            }
            //1- FTJobMode/进出口
            ValueList vlJobMode = vs.Add("FTJobMode");
            foreach (DataRow dr in frmMain.memoryDB.Tables["FTJobMode"].Rows)
            {
                vlJobMode.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
            }
            //2- FTTransitItem/运输条款
            ValueList vlTransitItem = vs.Add("FTTransitItem");

            foreach (DataRow dr in frmMain.memoryDB.Tables["FTTransitItem"].Rows)
            {
                vlTransitItem.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
            }
            //3- BranchBank/银行名称
            ValueList vlBranchBank = vs.Add("BranchBank");
            foreach (DataRow dr in frmMain.memoryDB.Tables["BranchBank"].Rows)
            {
                // BranchBank and the lists after it take their key and text from table-specific
                // columns instead of ID and DefCN.
                vlBranchBank.ValueListItems.Add(dr["BranchBankID"].ToString(), dr["BankName"].ToString());
            }
            //4- FTTransitMode/运输方式
            ValueList vlTransitMode = vs.Add("FTTransitMode");
            foreach (DataRow dr in frmMain.memoryDB.Tables["FTTransitMode"].Rows)
            {
                vlTransitMode.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
            }
            //5- FTPayMode/支付方式
            ValueList vlPayMode = vs.Add("FTPayMode");
            foreach (DataRow dr in frmMain.memoryDB.Tables["FTPayMode"].Rows)
            {
                vlPayMode.ValueListItems.Add(dr["ID"].ToString(), dr["DefCN"].ToString());
            }
            //6- Port/起货地、目的地、起始港
            ValueList vlPort = vs.Add("Port");
            foreach (DataRow dr in frmMain.memoryDB.Tables["Port"].Rows)
            {
                vlPort.ValueListItems.Add(dr["PortID"].ToString(), dr["PortName"].ToString());
            }
            //7- Branch/分公司
            ValueList vlBranch = vs.Add("Branch");
            foreach (DataRow dr in frmMain.memoryDB.Tables["Branch"].Rows)
            {
                vlBranch.ValueListItems.Add(dr["BranchID"].ToString(), dr["BranchName"].ToString());
            }
            //8- Operator/创建人
            ValueList vlOperator = vs.Add("Operator");
            foreach (DataRow dr in frmMain.memoryDB.Tables["Operator"].Rows)
            {
                vlOperator.ValueListItems.Add(dr["OperatorID"].ToString(), dr["OperatorName"].ToString());
            }
            //9- Coagent/客户名称、货主、船公司
            ValueList vlCoagent = vs.Add("Coagent");
            foreach (DataRow dr in frmMain.memoryDB.Tables["Coagent"].Rows)
            {
                vlCoagent.ValueListItems.Add(dr["CoagentID"].ToString(), dr["CoagentNameCN"].ToString());
            }

        }

        /// <summary>
        /// Binds the ID columns of band 0 to the value lists built in InitUGList, so the grid shows
        /// names in place of IDs. The Coagent list serves the customer, seller and carrier columns,
        /// and the Port list serves both Destination and StartingPort.
        /// </summary>
        private void UGList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            //发套0的作业进出口列
            e.Layout.Bands[0].Columns["FTJobModeID"].ValueList = e.Layout.ValueLists["FTJobMode"];
            //发套0的作业状态列
            e.Layout.Bands[0].Columns["FTJobStatusID"].ValueList = e.Layout.ValueLists["FTJobStatus"];
            //分公司
            e.Layout.Bands[0].Columns["BranchID"].ValueList = e.Layout.ValueLists["Branch"];
            e.Layout.Bands[0].Columns["SellerID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["CustomerID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["CarrierID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["Creator"].ValueList = e.Layout.ValueLists["Operator"];
            e.Layout.Bands[0].Columns["Destination"].ValueList = e.Layout.ValueLists["Port"];
            e.Layout.Bands[0].Columns["FTPayModeID"].ValueList = e.Layout.ValueLists["FTPayMode"];
            e.Layout.Bands[0].Columns["FTTransitItemID"].ValueList = e.Layout.ValueLists["FTTransitItem"];
            e.Layout.Bands[0].Columns["FTTransitModeID"].ValueList = e.Layout.ValueLists["FTTransitMode"];
            e.Layout.Bands[0].Columns["BankID"].ValueList = e.Layout.ValueLists["BranchBank"];
            e.Layout.Bands[0].Columns["StartingPort"].ValueList = e.Layout.ValueLists["Port"];
            //按作业号排序
            e.Layout.Bands[0].Columns["FTJobID"].SortIndicator=Infragistics.Win.UltraWinGrid.SortIndicator.Descending;
        }
        private void UGList_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // Convert.ToString turns a null or DBNull cell into an empty string, so rows without a
            // status are left uncoloured instead of throwing. The comparison is against the stored
            // status ID, not the text shown through the value list.
            string status = Convert.ToString(e.Row.Cells["FTJobStatusID"].Value);
            if ("Finish" == status)
            {
                // Uses the same colour that InitUGList passes to InitRowColor for finished jobs,
                // so the two should be changed together.
                e.Row.Appearance.BackColor = Color.SpringGreen;
            }
        }
	}
}
