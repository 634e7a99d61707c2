// Small replacement of the Infragistics controls (Infragistics.Win): the called members only, built on
// System.Windows.Forms. Properties that only style a control are kept and ignored.
namespace Infragistics.Win
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Drawing;

	/// <summary>
	/// Look of a control or tool; kept for the designers, not drawn.
	/// </summary>
	public class Appearance
	{
		public object Image { get; set; }
		public Color ForeColorDisabled { get; set; }
	}

	/// <summary>
	/// An item of a keyed collection.
	/// </summary>
	public interface IKeyedSubObject
	{
		string Key { get; }
	}

	/// <summary>
	/// A collection whose items are found by index or by key.
	/// </summary>
	public class KeyedSubObjectsCollection<T> : Collection<T> where T : class, IKeyedSubObject
	{
		public T this[string key]
		{
			get
			{
				foreach (T item in this)
					if (item.Key == key)
						return item;
				return null;
			}
		}

		public void AddRange(IEnumerable<T> items)
		{
			foreach (T item in items)
				Add(item);
		}
	}

	/// <summary>
	/// A list of values that a grid column offers in its cells.
	/// </summary>
	public interface IValueList
	{
		IList Items { get; }
	}

	public enum DefaultableBoolean { Default, True, False }
	public enum UIElementBorderStyle { Default, None, Solid }
	public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
	public enum ButtonDisplayStyle { Always, Never, OnMouseEnter }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	public enum AutoFillDate { None, Year, MonthAndYear }
}

namespace Infragistics.Win.Misc
{
	using System.ComponentModel;
	using System.Windows.Forms;

	/// <summary>
	/// Button.
	/// </summary>
	public class UltraButton : Button
	{
		public DefaultableBoolean UseOsThemes { get; set; }
	}

	/// <summary>
	/// Label.
	/// </summary>
	public class UltraLabel : Label
	{
		public Infragistics.Win.Appearance Appearance { get; set; }
	}

	/// <summary>
	/// Group box.
	/// </summary>
	public class UltraGroupBox : GroupBox, ISupportInitialize
	{
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Infragistics.Win.UltraWinMaskedEdit;

	public enum NumericType { Integer, Double, Decimal }

	/// <summary>
	/// Text editor.
	/// </summary>
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		public Infragistics.Win.Appearance Appearance { get; set; }
		public string MaskInput { get; set; }
		public char PromptChar { get; set; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	/// <summary>
	/// Numeric editor: a text editor whose text is a number.
	/// </summary>
	public class UltraNumericEditor : UltraTextEditor
	{
		public bool AlwaysInEditMode { get; set; }
		public bool Nullable { get; set; }
		public NumericType NumericType { get; set; }
	}

	/// <summary>
	/// Date and time editor: a text editor whose text is a date or time in <see cref="FormatString"/>.
	/// </summary>
	public class UltraDateTimeEditor : UltraTextEditor
	{
		public AutoFillDate AutoFillDate { get; set; }
		public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
		public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
		public string FormatString { get; set; }

		/// <summary>
		/// The date shown, or null when the editor is empty or holds no date.
		/// </summary>
		public object Value
		{
			get
			{
				DateTime date;
				return DateTime.TryParse(Text, out date) ? (object)date : null;
			}
			set { Text = value is DateTime ? ((DateTime)value).ToString(FormatString ?? "d") : string.Empty; }
		}
	}
}
