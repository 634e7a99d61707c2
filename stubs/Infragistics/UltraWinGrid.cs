// Small replacement of the Infragistics grid and combo (Infragistics.Win.UltraWinGrid): the called members only,
// built on DataGridView and ComboBox. Properties that only style a control are kept and ignored.
namespace Infragistics.Win.UltraWinGrid
{
	using System;
	using System.Collections;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;

	public enum HeaderClickAction { Default, SortSingle }
	public enum ViewStyle { SingleBand, MultiBand }
	public enum ViewStyleBand { Vertical, OutlookGroupBy }

	public class BeforeRowInsertEventArgs : CancelEventArgs { }
	public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

	/// <summary>
	/// Grid: shows the columns of its first band over the bound list, in their visible positions.
	/// </summary>
	public class UltraGrid : DataGridView
	{
		public UltraGrid()
		{
			DisplayLayout = new UltraGridLayout(this);
			AutoGenerateColumns = false;
			AllowUserToAddRows = false;
		}

		public UltraGridLayout DisplayLayout { get; private set; }

		/// <summary>
		/// Raised before a row is added to the band; a handler may cancel it.
		/// </summary>
		public event BeforeRowInsertEventHandler BeforeRowInsert;

		/// <summary>
		/// The table behind the bound list.
		/// </summary>
		protected DataTable BoundTable
		{
			get { return DataSource is DataView ? ((DataView)DataSource).Table : DataSource as DataTable; }
		}

		/// <summary>
		/// Builds the grid's columns from the first band and the bound table.
		/// </summary>
		protected internal virtual void ApplyLayout()
		{
			Columns.Clear();
			if (BoundTable == null || DisplayLayout.Bands.Count == 0)
				return;
			foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns.OrderBy(c => c.Header.VisiblePosition))
			{
				DataColumn dataColumn = BoundTable.Columns[column.Key];
				if (dataColumn == null)
					continue;
				DataGridViewColumn gridColumn = new DataGridViewTextBoxColumn();
				if (column.ValueList != null)
				{
					DataGridViewComboBoxColumn comboColumn = new DataGridViewComboBoxColumn();
					foreach (object item in column.ValueList.Items)
						comboColumn.Items.Add(item);
					gridColumn = comboColumn;
				}
				gridColumn.Name = column.Key;
				gridColumn.DataPropertyName = column.Key;
				gridColumn.HeaderText = column.Header.Caption ?? dataColumn.Caption;
				gridColumn.Visible = !column.Hidden;
				Columns.Add(gridColumn);
			}
		}

		/// <summary>
		/// Adds a row to the bound list unless a BeforeRowInsert handler cancels it.
		/// </summary>
		internal void AddNew()
		{
			BeforeRowInsertEventArgs e = new BeforeRowInsertEventArgs();
			if (BeforeRowInsert != null)
				BeforeRowInsert(this, e);
			IBindingList list = DataSource as IBindingList;
			if (!e.Cancel && list != null)
				((IEditableObject)list.AddNew()).EndEdit();
		}

		protected override void OnDataSourceChanged(EventArgs e)
		{
			ApplyLayout();
			base.OnDataSourceChanged(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Insert && DisplayLayout.Bands.Count > 0)
				DisplayLayout.Bands[0].AddNew();
			base.OnKeyDown(e);
		}

		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
		{
			base.OnDataError(false, e);
		}
	}

	/// <summary>
	/// Layout of a grid or combo: its bands.
	/// </summary>
	public class UltraGridLayout
	{
		public UltraGridLayout(UltraGrid grid)
		{
			Grid = grid;
			Bands = new BandsCollection(this);
			Override = new UltraGridOverride();
		}

		internal UltraGrid Grid { get; private set; }
		public BandsCollection Bands { get; private set; }
		public BandsCollection BandsSerializer { get { return Bands; } }
		public UltraGridOverride Override { get; private set; }
		public int MaxBandDepth { get; set; }
		public ViewStyle ViewStyle { get; set; }
		public ViewStyleBand ViewStyleBand { get; set; }
		public UIElementBorderStyle BorderStyle { get; set; }
	}

	/// <summary>
	/// The bands of a layout.
	/// </summary>
	public class BandsCollection : Collection<UltraGridBand>
	{
		private readonly UltraGridLayout layout;

		public BandsCollection(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		protected override void InsertItem(int index, UltraGridBand item)
		{
			item.Layout = layout;
			base.InsertItem(index, item);
		}
	}

	public class UltraGridOverride
	{
		public UIElementBorderStyle BorderStyleCell { get; set; }
		public UIElementBorderStyle BorderStyleRow { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
	}

	/// <summary>
	/// A band: the columns shown of one list.
	/// </summary>
	public class UltraGridBand : IKeyedSubObject
	{
		public UltraGridBand(string key, int parentIndex)
		{
			Key = key;
			Columns = new ColumnsCollection(this);
			Override = new UltraGridOverride();
		}

		public string Key { get; private set; }
		internal UltraGridLayout Layout { get; set; }
		public ColumnsCollection Columns { get; private set; }
		public bool ColHeadersVisible { get; set; }
		public UltraGridOverride Override { get; private set; }

		/// <summary>
		/// Adds a row to the grid's list, unless the grid's BeforeRowInsert cancels it.
		/// </summary>
		public void AddNew()
		{
			if (Layout != null && Layout.Grid != null)
				Layout.Grid.AddNew();
		}
	}

	/// <summary>
	/// The columns of a band.
	/// </summary>
	public class ColumnsCollection : KeyedSubObjectsCollection<UltraGridColumn>
	{
		private readonly UltraGridBand band;

		public ColumnsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public void AddRange(object[] columns)
		{
			AddRange(columns.Cast<UltraGridColumn>());
		}

		protected override void InsertItem(int index, UltraGridColumn item)
		{
			item.Band = band;
			base.InsertItem(index, item);
		}
	}

	/// <summary>
	/// A column of a band: its header, whether it is hidden, and the value list its cells offer.
	/// </summary>
	public class UltraGridColumn : IKeyedSubObject
	{
		private IValueList valueList;

		public UltraGridColumn(string key)
		{
			Key = key;
			Header = new ColumnHeader();
		}

		public string Key { get; private set; }
		internal UltraGridBand Band { get; set; }
		public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
		public ColumnHeader Header { get; private set; }
		public bool Hidden { get; set; }
		public string ForceApplyResources { get; set; }

		/// <summary>
		/// The values the column's cells offer; setting it rebuilds the grid's columns.
		/// </summary>
		public IValueList ValueList
		{
			get { return valueList; }
			set
			{
				valueList = value;
				if (Band != null && Band.Layout != null && Band.Layout.Grid != null)
					Band.Layout.Grid.ApplyLayout();
			}
		}
	}

	public class ColumnHeader
	{
		public string Caption { get; set; }
		public int VisiblePosition { get; set; }
	}

	/// <summary>
	/// Combo: an editable drop-down list whose items also serve as a grid column's value list.
	/// </summary>
	public class UltraCombo : ComboBox, IValueList, ISupportInitialize
	{
		public UltraCombo()
		{
			DisplayLayout = new UltraGridLayout(null);
		}

		public UltraGridLayout DisplayLayout { get; private set; }
		public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
		IList IValueList.Items { get { return Items; } }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
