/*
 * Reads and writes the FTJob table and the lookup tables through MySqlConnector. Each call opens
 * its own short-lived connection through Fill or SaveFTJob. Results come back as DataSets whose
 * table names match the database tables, which is the naming frmMain.memoryDB and the forms rely
 * on.
 */
using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 数据层：经 MySqlConnector 读写 MariaDB，连接串取自 App.config。
	/// </summary>
	public class WSLayer
	{
		/// <summary>
		/// This is read when the class is first used. If the ConnectionString entry is missing from
		/// App.config, that first use fails with a TypeInitializationException.
		/// </summary>
		private static string connectionString = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;

		/// <summary>
		/// DataAdapter.Fill opens and closes the connection itself. When ds already has a table
		/// named tableName, the rows are added to that table. This lets GetMemoryDB collect several
		/// tables in one DataSet, and the DataSet is returned so callers can chain.
		/// </summary>
		private static DataSet Fill(DataSet ds, string tableName, string sql, params MySqlParameter[] parameters)
		{
			using (MySqlConnection conn = new MySqlConnection(connectionString))
			{
				MySqlDataAdapter da = new MySqlDataAdapter(sql, conn);
				da.SelectCommand.Parameters.AddRange(parameters);
				da.Fill(ds, tableName);
			}
			return ds;
		}

		public static DataSet GetFTJobByCondition(string condition)
		{
			// condition is pasted in as the SQL text of the WHERE clause. For example, the default
			// scheme "1=1" returns every job.
			return Fill(new DataSet(), "FTJob", "SELECT * FROM FTJob WHERE " + condition);
		}

		/// <summary>
		/// 作业号、货名、合同编号或提单号含 queryFactor 的作业，限于权限 secuString；没有权限则一条也没有。
		/// </summary>
		public static DataSet QueryFTJob(string queryFactor, string secuString)
		{
			// One @factor parameter serves all five LIKE tests. secuString is inserted as SQL
			// text, and an empty secuString becomes 1=0, which matches nothing.
			string sql = "SELECT * FROM FTJob WHERE (FTJobID LIKE @factor OR GoodsName LIKE @factor OR ContractNumber LIKE @factor"
				+ " OR ReferNumber1 LIKE @factor OR ReferNumber2 LIKE @factor) AND (" + (secuString == "" ? "1=0" : secuString) + ")";
			// The word is wrapped in % signs, so "AB" becomes "%AB%" and matches any field that
			// contains AB.
			return Fill(new DataSet(), "FTJob", sql, new MySqlParameter("@factor", "%" + queryFactor + "%"));
		}

		public static DataSet GetFTJobByID(string id)
		{
			// frmForeignTradeMng asks for id "0" in new mode to get an FTJob table with its
			// columns but, as it expects, no rows.
			return Fill(new DataSet(), "FTJob", "SELECT * FROM FTJob WHERE FTJobID = @id", new MySqlParameter("@id", id));
		}

		public static void SaveFTJob(DataSet ds)
		{
			using (MySqlConnection conn = new MySqlConnection(connectionString))
			{
				MySqlDataAdapter da = new MySqlDataAdapter("SELECT * FROM FTJob", conn);
				// The builder derives INSERT, UPDATE and DELETE statements from this SELECT. That
				// only works when the result set includes the table's primary key.
				MySqlCommandBuilder builder = new MySqlCommandBuilder(da);
				// With OverwriteChanges, UPDATE and DELETE match rows on the key alone. A row
				// changed by someone else in the meantime is therefore overwritten rather than
				// rejected.
				builder.ConflictOption = ConflictOption.OverwriteChanges;
				da.Update(ds, "FTJob");
			}
		}

		/// <summary>
		/// 基础资料与权限表，按表名装入一个 DataSet。
		/// </summary>
		public static DataSet GetMemoryDB()
		{
			DataSet ds = new DataSet();
			// Each of the twelve tables is fetched in its own query over its own connection.
			foreach (string table in new string[] { "JobStatus", "FTJobMode", "FTTransitItem", "FTTransitMode", "FTPayMode",
				"BranchBank", "Port", "Branch", "Operator", "Coagent", "SecuObj", "RoleSecuObj" })
			{
				Fill(ds, table, "SELECT * FROM " + table);
			}
			return ds;
		}
	}
}
