// Plain stand-in of the Epicor client framework (Ice.*), the host program that loads this app: the transaction
// and its data views, which show the current row in the controls bound to them and write the user's edits back.
namespace Ice.Lib.Framework
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using Ice.Lib.ExtendedProps;
	using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.UltraWinStatusBar;

	/// <summary>
	/// The transaction of an app: its data views, the status text and the confirmations.
	/// </summary>
	public class EpiTransaction : IDisposable
	{
		private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();
		private TransactionEvent currentEvent;

		/// <summary>
		/// True while the transaction itself changes data, so that change handlers keep still.
		/// </summary>
		protected bool transChangeData;

		public EpiTransaction(object sender)
		{
			Sender = sender;
			Name = GetType().FullName;
		}

		public enum NotifyType { Initialize, Filter }
		public enum TransactionEvent { None, Undo, ClearData }

		/// <summary>
		/// Lets an adapter merge the server's answer while the change handlers keep still.
		/// </summary>
		internal bool ChangingData
		{
			get { return transChangeData; }
			set { transChangeData = value; }
		}

		public object Sender { get; private set; }
		public string Name { get; private set; }
		public object PrimaryAdapter { get; set; }
		public UltraStatusPanel StatusPanel { get; set; }
		public bool AutomateAttachments { get; set; }

		/// <summary>
		/// The view notified last.
		/// </summary>
		public EpiDataView LastView { get; internal set; }

		/// <summary>
		/// The session of the launch that created the transaction.
		/// </summary>
		public object Session
		{
			get { return Sender is EpiBaseLaunch ? ((EpiBaseLaunch)Sender).Session : null; }
		}

		public virtual void TransactionLoad() { }

		public void Add(string name, EpiDataView view)
		{
			view.ViewName = name;
			view.Trans = this;
			views[name] = view;
		}

		/// <summary>
		/// Refreshes the controls of every view.
		/// </summary>
		public void NotifyAll()
		{
			foreach (EpiDataView view in views.Values)
				view.Refresh();
		}

		public void NotifyAll(NotifyType type, EpiDataView view)
		{
			NotifyAll();
			LastView = view;
		}

		protected void SetCurrentEvent(TransactionEvent transactionEvent)
		{
			currentEvent = transactionEvent;
		}

		/// <summary>
		/// Asks before the changes are thrown away for the current event; true to go on.
		/// </summary>
		protected bool ConfirmUndo(bool ask)
		{
			string text = currentEvent == TransactionEvent.ClearData
				? "Clear the screen? The changes made will be lost."
				: "Undo the changes made?";
			return !ask || EpiMessageBox.Show(text, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
		}

		/// <summary>
		/// Shows the text in the status panel until the disposer is disposed.
		/// </summary>
		public StatusDisposer PushDisposableStatusText(string text, bool showProgress)
		{
			return new StatusDisposer(StatusPanel, text);
		}

		/// <summary>
		/// Called when a button bound to the binding is clicked.
		/// </summary>
		protected virtual void OnButtonClick(string EpiBinding) { }

		/// <summary>
		/// Binds the control and, in turn, its children to the views their EpiBinding names.
		/// </summary>
		internal void BindControls(Control control)
		{
			IEpiBound bound = control as IEpiBound;
			string binding = bound == null ? null : bound.EpiBinding;
			if (!string.IsNullOrEmpty(binding))
			{
				string[] parts = binding.Split('.');
				EpiDataView view;
				if (views.TryGetValue(parts[0], out view))
				{
					if (control is EpiUltraGrid)
						((EpiUltraGrid)control).DataSource = view.dataView;
					else
						view.Bind(control, parts.Length > 1 ? parts[1] : string.Empty);
				}
				if (control is EpiButton)
					control.Click += delegate { OnButtonClick(binding); };
			}
			foreach (Control child in control.Controls)
				BindControls(child);
		}

		public void Dispose()
		{
			Dispose(true);
		}

		public virtual void Dispose(bool disposing) { }

		/// <summary>
		/// Puts the status text back when disposed.
		/// </summary>
		public class StatusDisposer : IDisposable
		{
			private readonly UltraStatusPanel panel;
			private readonly string previous;

			internal StatusDisposer(UltraStatusPanel panel, string text)
			{
				this.panel = panel;
				if (panel != null)
				{
					previous = panel.Text;
					panel.Text = text;
				}
			}

			public void Dispose()
			{
				if (panel != null)
					panel.Text = previous;
			}
		}
	}

	/// <summary>
	/// What a view is notified of: the row to move to.
	/// </summary>
	public class EpiNotifyArgs : EventArgs
	{
		/// <summary>
		/// Only the row is kept here; the sender and the notify type are dropped, whereas the
		/// framework's EpiNotifyArgs also carries them.
		/// </summary>
		public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
		{
			Row = row;
		}

		public int Row { get; private set; }
	}

	/// <summary>
	/// A view of a table: its current row, the controls bound to its columns, and the rules that make them read-only.
	/// </summary>
	public class EpiDataView
	{
		private readonly List<KeyValuePair<Control, string>> bindings = new List<KeyValuePair<Control, string>>();
		private readonly List<RowRule> rules = new List<RowRule>();
		private readonly HashSet<string> manualReadOnly = new HashSet<string>();
		private bool showing;

		public DataView dataView;

		public EpiDataView()
		{
			Row = -1;
		}

		public string ViewName { get; internal set; }
		internal EpiTransaction Trans { get; set; }
		public int Row { get; private set; }

		public bool HasRow
		{
			get { return dataView != null && Row > -1 && Row < dataView.Count; }
		}

		/// <summary>
		/// Moves to the row and refreshes the controls.
		/// </summary>
		public void Notify(EpiNotifyArgs args)
		{
			Row = args.Row;
			Trans.LastView = this;
			Refresh();
		}

		public void AddRowRule(RowRule rule)
		{
			rules.Add(rule);
		}

		/// <summary>
		/// Gives the column's controls the style until ClearManualRowProps.
		/// </summary>
		public void SetCurrentRowPropertyManually(string column, SettingStyle style)
		{
			// The style argument is never read. Any style makes the column's controls read-only,
			// on whatever row is current, until ClearManualRowProps runs. The framework applies
			// the style it is given.
			manualReadOnly.Add(ViewName + "." + column);
		}

		public void ClearManualRowProps()
		{
			manualReadOnly.Clear();
		}

		internal void Bind(Control control, string column)
		{
			bindings.Add(new KeyValuePair<Control, string>(control, column));
			if (control is EpiRadioButton)
				((RadioButton)control).CheckedChanged += delegate
				{
					if (((RadioButton)control).Checked)
						Write(column, ((EpiRadioButton)control).EpiRadioText);
				};
			else if (control is TextBoxBase || control is ComboBox)
				control.Validated += delegate { Write(column, ValueOf(control)); };
			if (control is ComboBox)
				((ComboBox)control).SelectionChangeCommitted += delegate { Write(column, ((ComboBox)control).SelectedItem); };
			if (control is EpiUltraComboPlus)
				((EpiUltraComboPlus)control).View = this;
		}

		/// <summary>
		/// Shows the current row in the bound controls and sets which of them are read-only.
		/// </summary>
		internal void Refresh()
		{
			if (dataView == null)
				return;
			if (Row >= dataView.Count)
				Row = dataView.Count - 1;
			DataRow row = HasRow ? dataView[Row].Row : null;
			showing = true;
			try
			{
				foreach (KeyValuePair<Control, string> binding in bindings)
				{
					Control control = binding.Key;
					bool hasColumn = dataView.Table.Columns.Contains(binding.Value);
					if (hasColumn && (control is RadioButton || !(control is ButtonBase)))
						Show(control, row == null ? DBNull.Value : row[binding.Value]);
					string name = ViewName + "." + binding.Value;
					bool readOnly = row == null
						? hasColumn && !((IEpiBound)control).EpiKeyField
						: manualReadOnly.Contains(name) || rules.Any(r => r.Sets(row, name, SettingStyle.ReadOnly));
					if (control is TextBoxBase)
						((TextBoxBase)control).ReadOnly = readOnly;
					else
						control.Enabled = !readOnly;
				}
			}
			finally
			{
				showing = false;
			}
		}

		private static void Show(Control control, object value)
		{
			if (control is EpiRadioButton)
				((RadioButton)control).Checked = Convert.ToString(value) == ((EpiRadioButton)control).EpiRadioText;
			else if (control is EpiTimeEditor)
				((UltraDateTimeEditor)control).Value = value is int && (int)value != 0 ? (object)DateTime.Today.AddSeconds((int)value) : null;
			else if (control is UltraDateTimeEditor)
				((UltraDateTimeEditor)control).Value = value;
			else if (value is decimal)
				control.Text = ((decimal)value).ToString("G29");
			else
				control.Text = Convert.ToString(value);
		}

		private static object ValueOf(Control control)
		{
			if (control is EpiTimeEditor)
			{
				object time = ((UltraDateTimeEditor)control).Value;
				return time is DateTime ? (int)((DateTime)time).TimeOfDay.TotalSeconds : 0;
			}
			if (control is UltraDateTimeEditor)
				return ((UltraDateTimeEditor)control).Value;
			return control.Text;
		}

		/// <summary>
		/// Writes the user's value to the column of the current row; a value the transaction refuses is shown no more.
		/// </summary>
		private void Write(string column, object value)
		{
			if (showing || !HasRow || !dataView.Table.Columns.Contains(column))
				return;
			DataRow row = dataView[Row].Row;
			try
			{
				Type type = dataView.Table.Columns[column].DataType;
				if (value == null || (value is string && (string)value == string.Empty && type != typeof(string)))
					value = type.IsValueType && type != typeof(DateTime) ? Activator.CreateInstance(type) : DBNull.Value;
				else if (!(value is DBNull))
					value = Convert.ChangeType(value, type);
				if (Convert.ToString(value) != Convert.ToString(row[column]))
					row[column] = value;
			}
			catch (Exception)
			{
				// refused: the transaction has told the user why, or the text is no value of the column
			}
			Refresh();
		}
	}
}
