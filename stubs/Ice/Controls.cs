// Plain stand-in of the Epicor client framework (Ice.*), the host program that loads this app: its controls,
// built on the Infragistics replacement. A control whose EpiBinding names "view.Column" shows that column of the
// view's current row and writes the user's edit back to it; a button so bound reports its clicks to the transaction.
namespace Ice.Lib.Framework
{
	using System.Data;
	using System.Windows.Forms;
	using Infragistics.Win.Misc;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinGrid;

	public enum DashboardCondition { None }

	/// <summary>
	/// A control bound to a view by its EpiBinding; while the view has no row, a control of one of its columns is
	/// read-only unless it is a key field.
	/// </summary>
	public interface IEpiBound
	{
		string EpiBinding { get; }
		bool EpiKeyField { get; }
	}

	public class EpiTextBox : UltraTextEditor, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool EpiKeyField { get; set; }
	}

	public class EpiNumericEditor : UltraNumericEditor, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool EpiKeyField { get; set; }
	}

	public class EpiDateTimeEditor : UltraDateTimeEditor, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool EpiKeyField { get; set; }
	}

	/// <summary>
	/// Time editor: its column holds the seconds since midnight.
	/// </summary>
	public class EpiTimeEditor : EpiDateTimeEditor
	{
		public DashboardCondition DashboardCondition { get; set; }
		public bool DashboardHonorNull { get; set; }
		public bool DashboardPrompt { get; set; }
		public bool EpiTreatZeroAsNull { get; set; }
		public object StartupProps { get; set; }
		public bool Use24HourClock { get; set; }
	}

	public class EpiLabel : UltraLabel
	{
		public string EpiGuid { get; set; }
	}

	public class EpiBoundLabel : EpiLabel, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public bool EpiKeyField { get; set; }
	}

	public class EpiButton : UltraButton, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public bool EpiKeyField { get; set; }
	}

	public class EpiGroupBox : UltraGroupBox
	{
		public string EpiGuid { get; set; }
	}

	/// <summary>
	/// Radio button: checked while its column holds its EpiRadioText, which checking it writes.
	/// </summary>
	public class EpiRadioButton : RadioButton, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiRadioText { get; set; }
		public bool EpiKeyField { get; set; }
		public bool UseAppStyling { get; set; }
	}

	/// <summary>
	/// Grid bound to a whole view; a column whose ReadOnly extended property is "True" can't be edited.
	/// </summary>
	public class EpiUltraGrid : UltraGrid, IEpiBound
	{
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public bool EpiKeyField { get; set; }
		public string[] BaseCurrencyCols { get; set; }
		public string[] DisabledColumns { get; set; }
		public string[] DocCurrencyCols { get; set; }
		public string[] PreserveColSettings { get; set; }

		protected override void ApplyLayout()
		{
			base.ApplyLayout();
			foreach (DataGridViewColumn column in Columns)
				column.ReadOnly = (BoundTable.Columns[column.DataPropertyName].ExtendedProperties["ReadOnly"] as string) == "True";
		}
	}

	/// <summary>
	/// Combo bound to a column; its EpiFiltersParams ("Name=?[Column]") take values from the bound view's current row.
	/// </summary>
	public class EpiUltraComboPlus : UltraCombo, IEpiBound
	{
		public string DBColumn { get; set; }
		public string EpiBinding { get; set; }
		public string EpiGuid { get; set; }
		public string EpiLabel { get; set; }
		public bool EpiKeyField { get; set; }
		public bool ChangesRows { get; set; }
		public string DescColumnName { get; set; }
		public object EpiAltSearchMethod { get; set; }
		public string[] EpiFiltersParams { get; set; }
		public EpiStyleSettings EpiStyleSettings { get; set; }
		internal EpiDataView View { get; set; }

		/// <summary>
		/// The value of the filter parameter: its column in the bound view's current row.
		/// </summary>
		protected string GetFilterValue(string parameter)
		{
			foreach (string filter in EpiFiltersParams ?? new string[0])
				if (filter.StartsWith(parameter + "=?[") && View != null && View.HasRow)
					return View.dataView[View.Row][filter.Substring(parameter.Length + 3).TrimEnd(']')].ToString();
			return string.Empty;
		}
	}

	public class EpiStyleSettings
	{
		public bool ApplyToChildren { get; set; }
		public string StyleSetCategory { get; set; }
	}

	/// <summary>
	/// Orders the retrievals of a transaction; the stand-in retrieves at once.
	/// </summary>
	public class EpiRetrievalSequencer
	{
		public EpiRetrievalSequencer(EpiTransaction trans) { }
	}
}
