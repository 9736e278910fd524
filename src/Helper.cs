/*
 * Holds shared static helpers: one message box, and a permission lookup over the tables that
 * frmMain.memoryDB loads at start. GetSecuString goes through the Operator rows for
 * frmMain.operatorID, then the SecuObj rows for the form and key, then the RoleSecuObj rows that
 * pair that role with that object.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	public class Helper
	{
		/// <summary>
		/// 当前操作员的角色对窗体 formName 中 secuObjKey 的权限条件；没有则为 ""。
		/// </summary>
		public static string GetSecuString(string formName, string secuObjKey)
		{
			DataTableCollection tables = frmMain.memoryDB.Tables;
			foreach (DataRow op in tables["Operator"].Rows)
			{
				if (op["OperatorID"].ToString() != frmMain.operatorID) continue;
				foreach (DataRow obj in tables["SecuObj"].Rows)
				{
					if (obj["ParentID"].ToString() != formName || obj["SecuObjKey"].ToString() != secuObjKey) continue;
					foreach (DataRow right in tables["RoleSecuObj"].Rows)
					{
						if (right["RoleID"].ToString() == op["RoleID"].ToString() && right["SecuObjID"].ToString() == obj["SecuObjID"].ToString())
						{
							// The first matching row wins. An operator who has several Operator
							// rows gets the condition of the first role that has one.
							return right["SecuString"].ToString();
						}
					}
				}
			}
			// An empty result makes WSLayer.QueryFTJob use 1=0, so that query returns no rows.
			return "";
		}

		public static void MsgInformation(string text)
		{
			MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}
	}
}
