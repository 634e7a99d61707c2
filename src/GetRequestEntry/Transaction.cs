/*
 * Runs a data-entry screen in which an employee, job, assembly and operation are picked on a
 * header row, request lines are loaded for them, and the lines are then processed. TransactionLoad
 * connects the adapters, binds "view" to the GetRequest header table and "listView" to
 * RequestLines, and registers read-only rules and a ColumnChanging handler. Edits to header
 * columns go through Table_ColumnChanging to an adapter OnChange call, and most of these clear
 * RequestLines first. Button clicks go through doClickAction to search dialogs or processLines.
 * TransactionLoad must run first, because every other member reads the views' dataView or the
 * adapters it sets up.
 */
namespace Erp.UI.App.GetRequestEntry
{
	using System;
	using System.Windows.Forms;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Data;
	using Ice.Core;
	using Ice.Lib.Framework;
	using Ice.Lib.ExtendedProps;
	using Ice.Lib;
	using Ice.Lib.Searches;
	using Ice;
	using Erp.UI.Controls.Combos;
	using Infragistics.Win;
	using Infragistics.Win.UltraWinToolbars;
	using Infragistics.Win.UltraWinStatusBar;

	
	/// <summary>
	/// Transaction class for GetRequestEntry App
	/// </summary>
	public class Transaction:Ice.Lib.Framework.EpiTransaction  
	{
		#region Declarations
		internal Erp.Adapters.EmpBasicAdapter empAdapter;
		internal Erp.Adapters.GetRequestAdapter adapter;
		/// <summary>
		/// Holds the result of the last employee search that was not cancelled, and
		/// CompleteEmployeeSearch reads it; a cancelled search leaves the previous value in place.
		/// </summary>
		internal Erp.BO.EmpBasicDataSet empDS;
		/// <summary>
		/// Connected once in TransactionLoad and reused by every assembly search; jOprAdapter plays
		/// the same role for operation searches.
		/// </summary>
		private Erp.Adapters.JobAsmSearchAdapter jAsmAdapter;
		private Erp.Adapters.JobOperSearchAdapter jOprAdapter;
		#endregion
	
		#region Data Views
		/// <summary>
		/// The name "view" given to this view in TransactionLoad is the prefix of binding strings
		/// such as "view.JobNum" that the rules and doClickAction use.
		/// </summary>
		internal Ice.Lib.Framework.EpiDataView view = new Ice.Lib.Framework.EpiDataView();  
		internal Ice.Lib.Framework.EpiDataView listView = new Ice.Lib.Framework.EpiDataView();
		#endregion

		#region Constructor
        /// <summary>
        /// Public constructor for Transaction
        /// </summary>
        /// <param name="Sender"></param>
		public Transaction(object Sender) : base(Sender)  
		{
		}
		#endregion

		#region Properties
        /// <summary>
        /// Toolbar collection
        /// </summary>
		private Infragistics.Win.UltraWinToolbars.RootToolsCollection tc;
		public Infragistics.Win.UltraWinToolbars.RootToolsCollection TC
		{
			get {  return this.tc; }
			set { this.tc = value; }
		}
		#endregion

		#region Events
		/// <summary>
		/// Handles set focus to job number
		/// </summary>
		internal delegate void SetJobNumFocusHandler();
		/// <summary>
		/// Raised by isValidEmployeeID only after an employee ID has been accepted, so the form can
		/// move focus to the job number.
		/// </summary>
		internal event SetJobNumFocusHandler SetJobNumFocus;
		protected virtual void OnSetJobNumFocus() { if (SetJobNumFocus != null) SetJobNumFocus(); }
		#endregion
	
		#region Wizard Support

		/// <summary>
		/// Connects the adapters and creates the data views.
		/// </summary>
		public override void TransactionLoad()  
		{
			//Connect to the adapter
			this.empAdapter = new Erp.Adapters.EmpBasicAdapter(this);
			this.adapter = new Erp.Adapters.GetRequestAdapter(this);
			this.jAsmAdapter = new Erp.Adapters.JobAsmSearchAdapter(this);
			this.jOprAdapter = new Erp.Adapters.JobOperSearchAdapter(this);
			// Adapters are connected before the views are bound because the views are built on
			// adapter.GetRequestData tables; on failure the error is shown and the method returns
			// with no views, rules or handler set up.
			try
			{
				//connect any other adapters besides data adapter first in case we have UD column field references
				adapter.BOConnect();
				jAsmAdapter.BOConnect();
				jOprAdapter.BOConnect();
			}
			catch(Exception ex)
			{
				ExceptionBox.Show(ex);
				return;
			}

			//Connect data views
			// GetRequestData dataset
			view.dataView = new System.Data.DataView(adapter.GetRequestData.GetRequest);
			this.Add("view",view);  
			
			listView.dataView = new System.Data.DataView(adapter.GetRequestData.RequestLines);
			this.Add("listView",listView);  

			#region initRules
			// Both calls read view.dataView.Table, so they must follow the view binding above.
			initRules();
			setViewDelegates();
			#endregion

			#region setExtendedProperties
			// Reads listView's table columns, so it must run after listView is bound above.
			setExtendedProperties();
			#endregion

			AutomateAttachments = false;
		}
		#endregion
	
		#region Row Rules
        /// <summary>
        /// Add the dataview row rules
        /// </summary>
		public void RowRules()
		{
			RowRule EmpIDEditableRule = new RowRule(true, RuleCondition.Equal, true);
			EmpIDEditableRule.AddAction(RuleAction.AddControlSettings(this, "view.EmpID", SettingStyle.ReadOnly));
			view.AddRowRule(EmpIDEditableRule);

			RowRule EmpNameEditableRule = new RowRule(true, RuleCondition.Equal, true);
			EmpNameEditableRule.AddAction(RuleAction.AddControlSettings(this, "view.EmpName", SettingStyle.ReadOnly));
			view.AddRowRule(EmpNameEditableRule);

			RowRule lblNameEditableRule = new RowRule(true, RuleCondition.Equal, true);
			lblNameEditableRule.AddAction(RuleAction.AddControlSettings(this, "view.lblName", SettingStyle.ReadOnly));
			view.AddRowRule(lblNameEditableRule);
		}
		#endregion

		#region ExtendedProperties
        /// <summary>
        /// Set the extended properties
        /// </summary>
		private void setExtendedProperties()
		{
			#region Make columns read only 
			// Marks every request-line column except RequestQty and RequestQtyUOM read-only, so in
			// the grid only the quantity and its unit of measure can be edited.
			foreach (DataColumn col in this.listView.dataView.Table.Columns)
			{
				if (!col.ColumnName.Equals("RequestQty") && !col.ColumnName.Equals("RequestQtyUOM"))
				{
					col.ExtendedProperties["ReadOnly"] = "True";
				}
			}
			#endregion
			#region Setup PartDesc displays

			//Job's Part Desc
			ExtendedProperties.SetPartDescProps(adapter.GetRequestData.GetRequest.Columns["JobPartNum"],
				adapter.GetRequestData.GetRequest.Columns["JobPartDesc"]);

			//Assembly's Part Desc
			ExtendedProperties.SetPartDescProps(adapter.GetRequestData.GetRequest.Columns["AsmPartNum"],
				adapter.GetRequestData.GetRequest.Columns["AsmPartDesc"]);

			#endregion
		}

		private RowRule getRowRule(string col, RuleCondition condition, object Value)
		{
			return new RowRule(col, condition, Value);
		}

		/// <summary>
		/// Returns one ReadOnly action per binding string, in the same order, so the array length
		/// equals the input length.
		/// </summary>
		private RuleAction[] getRuleActions(string[] epiBindingString)
		{
			RuleAction[] ruleActions = new RuleAction[epiBindingString.Length];

			int i = 0;
			foreach (string s in epiBindingString)
			{
				ruleActions[i++] = RuleAction.AddControlSettings(this, s, SettingStyle.ReadOnly);
			}

			return ruleActions;
		}

		/// <summary>
		/// Builds "view.&lt;column&gt;" for each header column not in exclude, joins them with
		/// commas, removes the trailing comma and splits again. For example, with columns EmpID,
		/// JobNum and CalcHours and exclude {EmpID, JobNum}, it builds "view.CalcHours," and
		/// returns ["view.CalcHours"]. At least one column must remain after exclusion for the
		/// trailing-comma removal to have something to remove.
		/// </summary>
		private string[] getFieldList(StringCollection exclude)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			foreach (DataColumn cols in this.view.dataView.Table.Columns)
				if (!exclude.Contains(cols.ColumnName))
				{
					sb.Append(this.view.ViewName);
					sb.Append(".");
					sb.Append(cols.ColumnName);
					sb.Append(",");
				}
			sb.Remove(sb.Length - 1, 1);

			return sb.ToString().Split(','); 
		}

		/// <summary>
		/// While JobNum is empty, every header field other than EmpID, JobNum and EmpIDBtn is
		/// read-only, so a job has to be chosen before the rest of the header can be edited.
		/// </summary>
		private RowRule getJobNumRule()
		{
			RowRule jobNumRule = getRowRule("JobNum", RuleCondition.Equal, "");

			StringCollection exclude = new StringCollection();
			exclude.AddRange(new string[] { "EmpID", "JobNum", "EmpIDBtn" });

			jobNumRule.AddActionRange(getRuleActions(getFieldList(exclude)));
			
			return jobNumRule;
		}

		/// <summary>
		/// For CalcOption "O" both CalcPieces and CalcHours are locked. For "P" only CalcHours is
		/// locked and for "H" only CalcPieces, so the field that matches the chosen option stays
		/// editable.
		/// </summary>
		private RowRule getCalcByOutStandingRule()
		{
			RowRule calcByOutstandingRule = getRowRule("CalcOption", RuleCondition.Equal, "O");
			calcByOutstandingRule.AddActionRange(getRuleActions(new string[] { "view.CalcPieces", "view.CalcHours" }));

			return calcByOutstandingRule;
		}

		private RowRule getCalcByPiecesRule()
		{
			RowRule calcByPiecesRule = getRowRule("CalcOption", RuleCondition.Equal, "P");
			calcByPiecesRule.AddActionRange(getRuleActions(new string[] { "view.CalcHours" }));

			return calcByPiecesRule;
		}

		private RowRule getCalcByHoursRule()
		{
			RowRule calcByHoursRule = getRowRule("CalcOption", RuleCondition.Equal, "H");
			calcByHoursRule.AddActionRange(getRuleActions(new string[] { "view.CalcPieces" }));

			return calcByHoursRule;
		}
		#endregion

		/// <summary>
		/// Initialize the row rules
		/// </summary>
		private void initRules()
		{
			this.view.AddRowRule(getJobNumRule());
			this.view.AddRowRule(getCalcByOutStandingRule());
			this.view.AddRowRule(getCalcByPiecesRule());
			this.view.AddRowRule(getCalcByHoursRule());
		}
		
		/// <summary>
		/// Indicates if view has records
		/// </summary>
		private bool ViewHasRecords()
		{
			// Both checks are needed: Row is -1 when there is no current row, and Count covers an
			// empty table.
			return (view.Row > -1 && view.dataView.Count > 0);
		}

		/// <summary>
		/// Set the view delegates
		/// </summary>
		private void setViewDelegates()
		{
			// A single handler covers every column of the header table; Dispose removes it.
			view.dataView.Table.ColumnChanging += new System.Data.DataColumnChangeEventHandler(Table_ColumnChanging);
		}

		/// <summary>
		/// Pushes retrieving status text to the epicor desktop
		/// </summary>
		/// <returns>A disposer object to get rid of the status message</returns>
		private EpiTransaction.StatusDisposer pushRetrievingText()
		{
			// Disposing the returned object removes the status text, so callers wrap it in a using
			// block.
			return this.PushDisposableStatusText(EpiString.GetString("retrievingData"), true);
		}

		/// <summary>
		/// Verifies that employee records are valid
		/// </summary>
		private void CompleteEmployeeSearch()
		{
			// Only the first row is used because the employee search is single-select; a null or
			// empty result does nothing.
			if (empDS == null)
				return;
			if (empDS.EmpBasic.Rows.Count < 1)
				return;
			
			isValidEmployeeID(empDS.EmpBasic.Rows[0]["EmpID"].ToString());
		}

		#region Search Methods

		/// <summary>
		/// Gets the search options
		/// </summary>
		/// <returns></returns>
		private SearchOptions getSearchOptions()
		{
			// The search shows a dialog and allows a single selection; InvokeEmployeeSearch then
			// reads the chosen row from EmpBasicData.
			SearchOptions searchOptions = new SearchOptions(SearchMode.ShowDialog);
			searchOptions.SearchTitle = "Employee Search";
			searchOptions.SearchName = "EmployeeID";
			searchOptions.DataSetMode = DataSetMode.RowsDataSet;
			searchOptions.SelectMode = SelectMode.SingleSelect;
			return searchOptions;
		}
		
		/// <summary>
		/// Invokes the employee search
		/// </summary>
		public void InvokeEmployeeSearch()
		{
			// BOConnect is called on every search, because TransactionLoad creates this adapter
			// but does not connect it.
			empAdapter.BOConnect();
			empAdapter.InvokeSearch(getSearchOptions());
			if (empAdapter.SearchForm.DialogResult == DialogResult.Cancel)
				return;
			
			empDS = empAdapter.EmpBasicData;
			CompleteEmployeeSearch();
		}

		/// <summary>
		/// Gets the job number from the search
		/// </summary>
		/// <returns></returns>
		private string getJobNumFromSearch()
		{
			// A new JobEntryAdapter is created for each call and disposed in finally. The method
			// returns "" when the search yields no row or fails, and failures are shown in a box
			// rather than thrown.
			Erp.Adapters.JobEntryAdapter jAdapter = new Adapters.JobEntryAdapter(this);
			string result = "";
			SearchOptions options = new SearchOptions(SearchMode.ShowDialog);
			options.DataSetMode = DataSetMode.ListDataSet;
			options.SelectMode = SelectMode.SingleSelect;

			try
			{
				using (this.pushRetrievingText())
				{
					jAdapter.BOConnect();
					jAdapter.ClearList();
					jAdapter.InvokeSearch(options);
					if (jAdapter.JobEntryList.JobHeadList.Count > 0)
						result = jAdapter.JobEntryList.JobHeadList[0]["JobNum"].ToString();
				}
			}
			catch (Exception e)
			{
				Ice.Lib.ExceptionBox.Show(e);
			}
			finally
			{
				jAdapter.Dispose();
			}

			return result;
		}

		/// <summary>
		/// A DBNull job number becomes "". The adapter runs only when a header row exists and the
		/// proposed number differs from the row's value, and request lines are cleared only in that
		/// case. The view is notified either way, at the last row index.
		/// </summary>
		private void OnChangeJobNum(object ProposedJobNum)
		{
			string ProposedValue = string.Empty;

			if (ProposedJobNum != System.DBNull.Value)
				ProposedValue = Convert.ToString(ProposedJobNum);

			// When this runs from ColumnChanging, the row still holds the old value, so the
			// comparison is between the old and the proposed job number.
			if (view.HasRow && !view.dataView[view.Row]["JobNum"].ToString().Equals(ProposedValue))
			{
				adapter.OnChangeJobNum(ProposedValue, adapter.GetRequestData);
				//The next line clears the detail
				this.adapter.GetRequestData.RequestLines.Clear();
			}
			view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, view.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
		}

		/// <summary>
		/// Gets a value from the current record in the dataview
		/// </summary>
		/// <param name="column"></param>
		/// <param name="type"></param>
		/// <returns>The value in the column specified</returns>
		private object getValue(string column, object type)
		{
			// Any error while reading is swallowed and leaves value null. Null is then replaced by
			// the type name's default: "" for "string", false for "bool", and 0 for "int" and
			// "decimal", where the decimal case also gives a boxed int. A DBNull value is not
			// null, so it is returned as is.
			object value = null;

			try
			{
				if (ViewHasRecords())
					value = view.dataView[view.Row][column];
			}
			catch
			{

			}

			if (type.Equals("string"))
				if (value == null)
					value = string.Empty;

			if (type.Equals("bool"))
				if (value == null)
					value = false;

			if (type.Equals("int"))
				if (value == null)
					value = 0;

			if (type.Equals("decimal"))
				if (value == null)
					value = 0;



			return value;
		}

		/// <summary>
		/// Sets the job number from the search window
		/// </summary>
		private void setJobNumFromSearch()
		{
			// An empty result from a cancelled or failed search leaves the job unchanged.
			string jobNum = getJobNumFromSearch();
			if (jobNum.Length > 0)
				this.OnChangeJobNum(jobNum);
		}

		/// <summary>
		/// Raised by change assembly
		/// </summary>
		/// <param name="assemblySeq"></param>
		internal void onChangeAssemblySeq(object assemblySeq)
		{
			// DBNull becomes 0. Unlike the job change, the adapter is always called and the
			// request lines are always cleared afterwards.
			int ProposedValue = 0;

			if (assemblySeq != System.DBNull.Value)
				ProposedValue = Convert.ToInt32(assemblySeq);
			
			adapter.OnChangeAssembly(ProposedValue, adapter.GetRequestData);
			//The next line clears the detail
			this.adapter.GetRequestData.RequestLines.Clear();
			view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));
		}

		/// <summary>
		/// Sets the assembly sequence from the search window
		/// </summary>
		private void setAssemblySeqFromSearch()
		{
			using (this.pushRetrievingText())
			{
				string jobNum = this.getValue("JobNum", "string").ToString();
				SearchOptions options = new SearchOptions(SearchMode.ShowDialog);
				options.DataSetMode = DataSetMode.ListDataSet;
				options.SelectMode = SelectMode.SingleSelect;
				// Restricts the search to the current job; single quotes are doubled for the
				// filter literal, so job A'1 becomes "JobNum = 'A''1'".
				options.PreLoadSearchFilter = "JobNum = '" + jobNum.Replace("'", "''") + "'";

				if (jAsmAdapter.InvokeSearch(options) == DialogResult.OK)
					afterAssmSearch();
			}
		}

		/// <summary>
		/// Applies the assembly selected in the search
		/// </summary>
		/// <returns>True if an assembly was selected</returns>
		private bool afterAssmSearch()
		{
			// Uses the first row of the single-select result, parsing AssemblySeq from its string
			// form, and notifies both the header view and LastView.
			bool found = false;
			if (jAsmAdapter.JobAsmSearchList.JobAsmblList.Count > 0)
			{
				found = true;
				DataRow row = jAsmAdapter.JobAsmSearchList.JobAsmblList[0];
				int assemblySeq = Int32.Parse(row["AssemblySeq"].ToString());

				this.onChangeAssemblySeq(assemblySeq);
				this.LastView.Notify(new EpiNotifyArgs(this, this.LastView.Row, EpiTransaction.NotifyType.Initialize));
			}
			return found;
		}
		
		/// <summary>
		/// Sets the operation sequence from the search window
		/// </summary>
		private void setOprSeqFromSearch()
		{
			using (this.pushRetrievingText())
			{
				string jobNum = this.getValue("JobNum", "string").ToString();
				string assemblySeq = this.getValue("AssemblySeq", "string").ToString();

				SearchOptions options = new SearchOptions(SearchMode.ShowDialog);
				options.DataSetMode = DataSetMode.ListDataSet;
				options.SelectMode = SelectMode.SingleSelect;
				// AssemblySeq is read as a string here and quoted like the job number; with no
				// row, getValue yields "" for both values.
				options.PreLoadSearchFilter = "JobNum = '" + jobNum.Replace("'", "''") + "' AND AssemblySeq = '" + assemblySeq.Replace("'", "''") + "'";

				// If OK was pressed but no operation row came back, an empty UIException is
				// thrown, which skips the notify below and reaches doClickAction's handlers; a
				// cancelled search just falls through to the notify.
				if (jOprAdapter.InvokeSearch(options) == DialogResult.OK && !afterOprSearch())
					throw new Ice.Lib.Framework.UIException("");

				this.view.Notify(new EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));
			}
		}

		/// <summary>
		/// Applies the operation selected in the search
		/// </summary>
		/// <returns>True if an operation was selected</returns>
		private bool afterOprSearch()
		{
			bool found = false;
			if (jOprAdapter.JobOperSearchList.JobOperList.Count > 0)
			{
				found = true;
				DataRow row = jOprAdapter.JobOperSearchList.JobOperList[0];
				int oprSeq = Int32.Parse(row["OprSeq"].ToString());

				this.onChangeOprSeq(oprSeq);
				this.LastView.Notify(new EpiNotifyArgs(this, this.LastView.Row, EpiTransaction.NotifyType.Initialize));
			}
			return found;
		}
		#endregion

		#region ProcessLines
		/// <summary>
		/// Calls the adapter to process the lines
		/// </summary>
		internal void processLines()
		{
			// Without pending changes nothing is sent to the server; if ProcessLines returns
			// false, the data is left as it is.
			if (!adapter.GetRequestData.HasChanges())
				return;
			
			if(adapter.ProcessLines(adapter.GetRequestData))
			{
				Ice.Lib.EpiMessageBox.Show(EpiString.GetString("ProcessLinesSuccess"));
				// The employee ID is saved before the dataset is cleared. Once cleared,
				// keyFieldChanged sees zero records and reports a change, so isValidEmployeeID
				// reloads the same employee into a fresh header.
				string employeeID = this.EmployeeID;

				adapter.GetRequestData.Clear();
				isValidEmployeeID(employeeID);
				NotifyAll(EpiTransaction.NotifyType.Initialize, view);
			}
		}
		#endregion

		/// <summary>
		/// Flags the row as modified
		/// </summary>
		/// <param name="Row"></param>
		internal void setRowMod(DataRow Row)
		{
			// Writing RowMod fires ColumnChanging on the header table; the switch there has no
			// case for RowMod, and during another change the _colChanging guard stops it early.
			Row.BeginEdit();
			Row["RowMod"] = "U";
			Row.EndEdit();
		}

		/// <summary>
		/// Method to do click action
		/// </summary>
		/// <param name="EpiBinding"></param>
		internal void doClickAction(string EpiBinding)
		{
			try
			{
				// The current header row is flagged as updated before any button action runs,
				// including unknown bindings, which the switch then ignores.
				if (view.HasRow)
					this.setRowMod(view.dataView[view.Row].Row);
				switch (EpiBinding)
				{
					case "view.EmpIDBtn":
						InvokeEmployeeSearch();
						break;
					case "view.JobNum":
						setJobNumFromSearch(); 
						break;
					case "view.AssemblySeq":
						setAssemblySeqFromSearch();
						break;
					case "view.OprSeq":
						setOprSeqFromSearch();
						break;
					case "view.ProcessLines":
						processLines();
						break;
				}
			}
			catch (Ice.Common.BusinessObjectException bpe)
			{
				Ice.Lib.ExceptionBox.Show(bpe);
			}
			catch (Exception e)
			{
				Ice.Lib.ExceptionBox.Show(e);
			}    
		}

		#region Void actions
		/// <summary>
		/// Handles button click
		/// </summary>
		/// <param name="EpiBinding"></param>
		protected override void OnButtonClick(string EpiBinding)  
		{
			doClickAction(EpiBinding);
		}
		#endregion

		/// <summary>
		/// Determines if the data is different than the key field in the key field view.
		/// </summary>
		private bool keyFieldChanged(string key, object Value, DataView view)
		{
			// Reports a change when there is no view, the value is an empty string or the view has
			// no rows. Otherwise it compares string forms against row 0, not the current row; for
			// example "E1" against an EmpID of "E1" returns false.
			if (view == null)
				return true;

			bool NullOrEmpty = Value.Equals(string.Empty);
			bool zeroRecords = view.Count == 0;

			if (NullOrEmpty || zeroRecords) 
				return true;

			if(Value.ToString() != view[0][key].ToString())
				return true;

			return false;
		}

		/// <summary>
		/// Raised if empID has been changed
		/// </summary>
		/// <param name="empID"></param>
		private void onChangeEmployee(string empID, out bool validField)
		{
			// validField stays false unless the adapter call and notify finish; errors are shown,
			// not thrown.
			validField = false;
			try
			{
				string empName = string.Empty;
				// With a header row, CheckEmployee returns the name through ref and both values
				// are written to the row. Without one, the adapter's GetNewEmpInfo is asked to
				// handle the ID instead.
				if (view.HasRow)
				{
					adapter.CheckEmployee(empID, ref empName);
					EmployeeID = empID;
					EmployeeName = empName;
				}
				else
					adapter.GetNewEmpInfo(empID);

				view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, view.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
				validField = true;
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}
		}

		/// <summary>
		/// Indicates if employee ID is valid for the employee view
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		private bool isValidEmployeeID(string key)
		{
			bool validField = false;

			// An unchanged ID is accepted without a server call and without raising the focus
			// event.
			if (!keyFieldChanged("EmpID", key, view.dataView))
				return true;

			using (pushRetrievingText())
			{
				onChangeEmployee(key, out validField);
				if (validField)
				{
					if (view.dataView.Count > 0)
						view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, view.dataView.Count - 1, EpiTransaction.NotifyType.Initialize));
				}
				else
				{
					// On rejection the ID is formatted into the localized message and false is
					// returned before the focus event.
					EpiMessageBox.Show(String.Format(Ice.Lib.Framework.EpiString.GetString("EmployeeDoesNotExist"), key));
					return false;
				}
			}

			this.OnSetJobNumFocus();
			return true;
		}
		
		/// <summary>
		/// Empty text is accepted. On rejection the control's text is reset to the current row's
		/// EmpID.
		/// </summary>
		private bool isValidEmployeeID(Control control)
		{
			if (string.IsNullOrEmpty(control.Text))
				return true;

			if (!isValidEmployeeID(control.Text))
			{
				control.Text = this.EmployeeID;
				return false;
			}

			return true;
		}
		

		/// <summary>
		/// Only a control named tbxEmployeeID is checked. A null control, any other name, or an
		/// exception returns false.
		/// </summary>
		public bool OnValidateKeyField(Control control)
		{
			try
			{
				if (control != null)
				{
					switch (control.Name)
					{
						case "tbxEmployeeID":
							return this.isValidEmployeeID(control);
					}
				}
			}
			catch (Exception e)
			{
				Ice.Lib.ExceptionBox.Show(e);
			}

			return false;
		}

		/// <summary>
		/// Validates the job number
		/// </summary>
		/// <param name="jobNum">Job Number entered</param>
		/// <returns>Returns true if the job number is valid</returns>
		internal bool validJobNum(string jobNum)
		{
			// A null or empty job number is accepted without a server call; an exception from
			// OnChangeJobNum is rethrown to the caller, so true is the only value actually
			// returned.
			bool result = true;
			
			if (jobNum == null || jobNum.Length == 0)
				return result;
			
			try
			{
				this.OnChangeJobNum(jobNum);
			}
			catch (Ice.Common.BusinessObjectException)
			{
				result = false;
				throw;
			}
			catch
			{
				result = false;	
				throw;
			}
				

			return result;
		}


		#region OnUndo
		/// <summary>
		/// Handles the undo popup
		/// </summary>
		internal void OnUndo()
		{
			// Only the current row of LastView is rolled back, and only when there are changes and
			// the user confirms.
			if (!this.adapter.GetRequestData.HasChanges())
				return;

			SetCurrentEvent(TransactionEvent.Undo);

			if (!ConfirmUndo(true))
				return;

			LastView.dataView[LastView.Row].Row.RejectChanges();

			NotifyAll();
		}
		#endregion

		/// <summary>
		/// Closing is allowed when nothing changed or there are no request lines. Yes processes the
		/// lines and then returns true whatever the outcome, unless processLines throws; No closes
		/// without processing; Cancel keeps the form open.
		/// </summary>
		internal bool OnCloseUpdate()
		{
			if (!this.adapter.GetRequestData.HasChanges())
				return true;
			if (!this.listView.HasRow)
				return true;

			DialogResult result = EpiMessageBox.ShowLocale(
				"ProcessConfirmation_msg",
				"ProcessConfirmation_title",
				MessageBoxButtons.YesNoCancel,
				MessageBoxIcon.Question );

			if ( result == DialogResult.Yes )
				this.processLines();
			else if( result == DialogResult.Cancel)
				return false;

			return true;
		}

		#region OnClearDataSets
		/// <summary>
		/// Returns false only when the user declines the confirmation; ClearManualRowProps also
		/// undoes the read-only settings made by DisableEmployeeFields.
		/// </summary>
		internal bool OnClearDataSets()
		{
			if (!this.adapter.GetRequestData.HasChanges())
				return true;

			this.SetCurrentEvent(TransactionEvent.ClearData);
			if (!ConfirmUndo(true))
				return false;

			this.adapter.ClearData();
			this.adapter.ClearList();
			view.ClearManualRowProps();
			NotifyAll();
			return true;
		}
		#endregion


		/// <summary>
		/// Lines are cleared before the adapter call, so any lines the adapter adds to RequestLines
		/// remain. listView gets a Filter notify and the header gets Initialize; the calc handlers
		/// below use the same clear-then-call order.
		/// </summary>
		internal void onChangeOprSeq(int oprSeq)
		{
			this.adapter.GetRequestData.RequestLines.Clear();
			adapter.OnChangeOpr(oprSeq, adapter.GetRequestData);
			
			this.listView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.listView.dataView.Count - 1, EpiTransaction.NotifyType.Filter));
			this.view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));			
		}

		private void onChangeCalcHours(decimal hours)
		{
			this.adapter.GetRequestData.RequestLines.Clear();
			adapter.OnChangeCalcHours(hours, adapter.GetRequestData);
			this.view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));			
		}

		private void onChangeCalcPieces(decimal pieces)
		{
			string warning = string.Empty;
			this.adapter.GetRequestData.RequestLines.Clear();
			adapter.OnChangeCalcPieces(pieces, adapter.GetRequestData);
			
			// After the adapter call, the Warning column of the current header row is read, and a
			// non-blank value is shown as a warning box.
			warning = this.view.dataView[this.view.Row]["Warning"].ToString();

			if (!string.IsNullOrWhiteSpace(warning))
			{
				EpiMessageBox.Show(warning, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			this.view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));
		}

		private void onChangeCalcOption(string calcOption)
		{
			this.adapter.GetRequestData.RequestLines.Clear();
			adapter.OnChangeCalcOption(calcOption, adapter.GetRequestData);
			this.view.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, view.Row, EpiTransaction.NotifyType.Initialize));
		}

		/// <summary>
		/// Re-entry guard: setRowMod and adapter writes made inside the handler fire ColumnChanging
		/// on the same table again, and while this is true those nested events are ignored.
		/// </summary>
		private bool _colChanging = false;

		private void Table_ColumnChanging(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if (_colChanging)
				return;

			if (transChangeData)
				return;

			// Values are compared as strings, so 10 against "10", or DBNull against "", counts as
			// no change.
			if (e.ProposedValue.ToString() == e.Row[e.Column.ColumnName].ToString())
				return;

			_colChanging = true;
			try
			{
				using (this.pushRetrievingText())
				{
					// ColumnChanging runs before the new value is stored, so e.Row still has the
					// old value and e.ProposedValue has the new one.
					switch (e.Column.ColumnName)
					{
						case "JobNum":
							this.setRowMod(e.Row);

							this.validJobNum(e.ProposedValue.ToString());
							break;
						case "AssemblySeq":
							this.setRowMod(e.Row);

							this.onChangeAssemblySeq(e.ProposedValue);
							break;
						case "OprSeq":
							this.setRowMod(e.Row);

							this.onChangeOprSeq(Convert.ToInt32(e.ProposedValue));
							break;
						case "CalcHours":
							this.setRowMod(e.Row);

							this.onChangeCalcHours(Convert.ToDecimal(e.ProposedValue));
							break;
						case "CalcOption":
							this.setRowMod(e.Row);

							this.onChangeCalcOption(e.ProposedValue.ToString());
							break;
						case "CalcPieces":
							this.setRowMod(e.Row);

							this.onChangeCalcPieces(Convert.ToDecimal(e.ProposedValue));
							break;
					}
				}
			}
			catch (Ice.Common.BusinessObjectException bpe)
			{
				Ice.Lib.ExceptionBox.Show(bpe);
				// Throwing from ColumnChanging propagates out of the column assignment, which
				// stops the proposed value from being stored.
				throw new Ice.Lib.Framework.UIException();
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
				// RejectChanges reverts all pending edits on the row, not just this column.
				e.Row.RejectChanges();
			}
			finally
			{
				_colChanging = false;
			}
		}

		/// <summary>
		/// The getter returns "" when there is no row. The setter writes to the current row without
		/// a HasRow check, so callers set it only when a row exists, as onChangeEmployee does.
		/// </summary>
		public string EmployeeID
		{
			get 
			{
				string result = string.Empty;

				if (view.HasRow)
					result = view.dataView[view.Row]["EmpID"].ToString();
				
				return result; 
			}
			set { view.dataView[view.Row]["EmpID"] = value; }
		}

		public string EmployeeName
		{
			get
			{
				string result = string.Empty;

				if (view.HasRow)
					result = view.dataView[view.Row]["EmpName"].ToString();

				return result;
			}
			set
			{
				if (view.HasRow)
					view.dataView[view.Row]["EmpName"] = value;
			}
		}

		public string JobNumber
		{
			get
			{
				string result = string.Empty;

				if (view.HasRow)
					result = view.dataView[view.Row]["JobNum"].ToString();

				return result;
			}
			set
			{
				if (view.HasRow)
					view.dataView[view.Row]["JobNum"] = value;
			}
		}

		public int AssemblySeq
		{
			get
			{
				int result = 0;

				// The column value is unboxed straight to int, so an int must be stored there when
				// a row exists; OprSeq below does the same.
				if (view.HasRow)
					result = (int)view.dataView[view.Row]["AssemblySeq"];

				return result;
			}
			set
			{
				if (view.HasRow)
					view.dataView[view.Row]["AssemblySeq"] = value;
			}
		}

		public int OprSeq
		{
			get
			{
				int result = 0;

				if (view.HasRow)
					result = (int)view.dataView[view.Row]["OprSeq"];

				return result;
			}
			set
			{
				if (view.HasRow)
					view.dataView[view.Row]["OprSeq"] = value;
			}
		}

		/// <summary>
		/// These manual settings apply to the current row only and stay until OnClearDataSets calls
		/// ClearManualRowProps.
		/// </summary>
		public void DisableEmployeeFields()
		{
			view.SetCurrentRowPropertyManually("EmpID", SettingStyle.ReadOnly);
			view.SetCurrentRowPropertyManually("EmpIDBtn", SettingStyle.ReadOnly);
			NotifyAll();
		}

        #region Dispose
        /// <summary>
        /// Handles disposable events
        /// </summary>
        /// <param name="disposing"></param>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Removal works with a new delegate instance because delegates compare equal
                    // by target and method; a failure is shown together with the transaction's
                    // Name.
                    view.dataView.Table.ColumnChanging -= new System.Data.DataColumnChangeEventHandler(Table_ColumnChanging);
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(EpiString.GetString("EventDeregError") + base.Name);
                }
            }
            base.Dispose(disposing);
        }
        #endregion
	}
}
