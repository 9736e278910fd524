/*
 * Counts the grid rows whose cell in the column named at construction holds a value that is not
 * null, not DBNull and not empty text. The grid calls BeginCustomSummary to reset the count,
 * AggregateCustomSummary once per row, then EndCustomSummary to read the total.
 */
using System;
using Infragistics.Win.UltraWinGrid;

namespace DormeVan.WinMain
{
	/// <summary>
	/// 自定义统计：列 columnKey 有值的行数。
	/// </summary>
	public class CustomSummaryCount : ICustomSummaryCalculator
	{
		private string columnKey;
		private int count;

		public CustomSummaryCount(string columnKey)
		{
			this.columnKey = columnKey;
		}

		public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			count = 0;
		}

		public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
		{
			object value = row.Cells[columnKey].Value;
			// A cell holding only spaces is counted, because its text is not the empty string.
			if (value != null && value != DBNull.Value && value.ToString() != "")
			{
				count++;
			}
		}

		public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
		{
			return count;
		}
	}
}
