// Plain stand-in of the Epicor client framework (Ice.*), the host program that loads this app: row rules and
// column properties.
namespace Ice.Lib.ExtendedProps
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using Ice.Lib.Framework;

	public enum RuleCondition { Equal }
	public enum SettingStyle { ReadOnly }

	/// <summary>
	/// A rule of a view: while its condition holds on the current row, its actions set their controls.
	/// </summary>
	public class RowRule
	{
		private readonly string column;
		private readonly object left;
		private readonly object value;
		private readonly List<RuleAction> actions = new List<RuleAction>();

		/// <summary>
		/// Holds while the column of the current row equals the value.
		/// </summary>
		public RowRule(string column, RuleCondition condition, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Holds while the two values are equal.
		/// </summary>
		public RowRule(object left, RuleCondition condition, object value)
		{
			this.left = left;
			this.value = value;
		}

		public void AddAction(RuleAction action)
		{
			actions.Add(action);
		}

		public void AddActionRange(RuleAction[] actions)
		{
			this.actions.AddRange(actions);
		}

		/// <summary>
		/// The style the rule gives to the binding on the row, if any.
		/// </summary>
		internal bool Sets(DataRow row, string binding, SettingStyle style)
		{
			// The condition argument is ignored here, and values are compared as strings for
			// equality only, whereas Epicor's rule applies the condition it is given.
			object actual = column == null ? left : row[column];
			return Convert.ToString(actual) == Convert.ToString(value)
				&& actions.Exists(a => a.Binding == binding && a.Style == style);
		}
	}

	/// <summary>
	/// What a rule does to the controls of one binding.
	/// </summary>
	public class RuleAction
	{
		internal string Binding { get; private set; }
		internal SettingStyle Style { get; private set; }

		public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
		{
			return new RuleAction { Binding = binding, Style = style };
		}
	}

	/// <summary>
	/// Properties of data columns.
	/// </summary>
	public static class ExtendedProperties
	{
		/// <summary>
		/// Marks the column that describes a part column.
		/// </summary>
		public static void SetPartDescProps(DataColumn partColumn, DataColumn descColumn)
		{
			partColumn.ExtendedProperties["PartDescColumn"] = descColumn.ColumnName;
		}
	}
}
