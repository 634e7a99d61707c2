// Plain stand-in of the Epicor client framework (Ice.*), the host program that loads this app: searches. A search
// lists the candidates that its filter leaves in a modal dialog; the row chosen is put in the adapter's data set.
namespace Ice.Lib.Searches
{
	using System;
	using System.Data;
	using System.Windows.Forms;

	public enum SearchMode { ShowDialog }
	public enum DataSetMode { RowsDataSet, ListDataSet }
	public enum SelectMode { SingleSelect }

	/// <summary>
	/// What a search shows and where its result goes.
	/// </summary>
	public class SearchOptions
	{
		public SearchOptions(SearchMode mode) { }

		public string SearchTitle { get; set; }
		public string SearchName { get; set; }
		public DataSetMode DataSetMode { get; set; }
		public SelectMode SelectMode { get; set; }

		/// <summary>
		/// Row filter on the candidates.
		/// </summary>
		public string PreLoadSearchFilter { get; set; }
	}

	/// <summary>
	/// The search dialog: the candidates, OK and Cancel.
	/// </summary>
	public class EpiSearchForm : Form
	{
		private readonly DataGridView grid = new DataGridView();

		/// <summary>
		/// When set, answers every search in place of a person (the tests set it): it may set Selected.
		/// </summary>
		public static Func<EpiSearchForm, DialogResult> Answer;

		public EpiSearchForm(string title, DataView candidates)
		{
			Text = title ?? "Search";
			Candidates = candidates;
			Selected = candidates.Count > 0 ? 0 : -1;
			Size = new System.Drawing.Size(520, 360);
			StartPosition = FormStartPosition.CenterParent;
			grid.Dock = DockStyle.Fill;
			grid.ReadOnly = true;
			grid.AllowUserToAddRows = false;
			grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grid.DataSource = candidates;
			grid.CellDoubleClick += delegate { DialogResult = DialogResult.OK; };
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
			Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
			buttons.Controls.AddRange(new Control[] { ok, cancel });
			Controls.AddRange(new Control[] { grid, buttons });
			AcceptButton = ok;
			CancelButton = cancel;
		}

		public DataView Candidates { get; private set; }

		/// <summary>
		/// Index of the chosen candidate.
		/// </summary>
		public int Selected { get; set; }

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			if (grid.CurrentRow != null)
				Selected = grid.CurrentRow.Index;
			base.OnFormClosing(e);
		}

		/// <summary>
		/// Shows the dialog, or hands it to Answer; OK with a candidate chosen gives that row.
		/// </summary>
		internal DataRow Choose()
		{
			DialogResult = Answer != null ? Answer(this) : ShowDialog();
			return DialogResult == DialogResult.OK && Selected > -1 && Selected < Candidates.Count ? Candidates[Selected].Row : null;
		}
	}
}

namespace Ice.Lib.Framework
{
	using System.Data;
	using System.Windows.Forms;
	using Ice.Lib.Searches;

	/// <summary>
	/// An adapter to a business object: its data set, its list data set, and searches over its candidates.
	/// </summary>
	public abstract class EpiBaseAdapter : System.IDisposable
	{
		private readonly EpiTransaction trans;
		private readonly DataSet data;
		private readonly DataSet list;

		protected EpiBaseAdapter(object parent, DataSet data, DataSet list)
		{
			trans = parent as EpiTransaction;
			this.data = data;
			this.list = list;
		}

		public string PrimarySearchForm { get; protected set; }

		/// <summary>
		/// The dialog of the last search.
		/// </summary>
		public Form SearchForm { get; private set; }

		/// <summary>
		/// What a search lists.
		/// </summary>
		protected abstract DataTable SearchCandidates { get; }

		public abstract void BOConnect();

		/// <summary>
		/// Puts the server's answer into the data set while the transaction's change handlers keep still.
		/// </summary>
		protected void Merge(System.Action answer)
		{
			bool changing = trans != null && trans.ChangingData;
			if (trans != null)
				trans.ChangingData = true;
			try
			{
				answer();
			}
			finally
			{
				if (trans != null)
					trans.ChangingData = changing;
			}
		}

		public void ClearData()
		{
			data.Clear();
		}

		public void ClearList()
		{
			list.Clear();
		}

		/// <summary>
		/// Searches the candidates; the row chosen goes to the first table of the rows or list data set.
		/// </summary>
		public DialogResult InvokeSearch(SearchOptions options)
		{
			EpiSearchForm form = new EpiSearchForm(options.SearchTitle, new DataView(SearchCandidates, options.PreLoadSearchFilter, null, DataViewRowState.CurrentRows));
			SearchForm = form;
			DataRow chosen = form.Choose();
			DataTable results = (options.DataSetMode == DataSetMode.RowsDataSet ? data : list).Tables[0];
			results.Clear();
			if (chosen != null)
			{
				DataRow row = results.NewRow();
				foreach (DataColumn column in results.Columns)
					row[column] = chosen[column.ColumnName];
				results.Rows.Add(row);
			}
			return form.DialogResult;
		}

		/// <summary>
		/// Releases the dialog of the last search.
		/// </summary>
		public void Dispose()
		{
			if (SearchForm != null)
				SearchForm.Dispose();
		}
	}
}
