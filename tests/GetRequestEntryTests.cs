/*
 * Exercises Get Request Entry end to end through Screen, which launches the form, types into
 * fields and leaves them, clicks buttons, radio buttons and tool items, and records each message
 * box text in Messages. Each test builds its own Screen in a using block, so disposal closes the
 * form and detaches the message and search answers. Replies to boxes come from the Answers queue
 * in order, falling back to OK or Yes. Search decides what a search form picks. Most tests enter
 * an employee, job, assembly and operation with Screen.Enter, then check fields, read-only states
 * and grid columns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.GetRequestEntry;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace GetRequestEntry.Tests
{
	/// <summary>
	/// What a user does on Get Request Entry, driven through the launch and the form's own controls and tools.
	/// </summary>
	public class GetRequestEntryTests
	{
		[Fact]
		public void OpensTheScreenCaptioned()
		{
			using (Screen screen = new Screen())
			{
				Assert.True(screen.Form.Visible);
				Assert.Equal("Get Request Entry", screen.Form.Text);
				// Items flattens every tool strip on the form, drop-downs included, so OwnerItem
				// being null keeps only the top-level menus, in strip order.
				Assert.Equal(new[] { "&File", "&Edit", "&Tools", "&Help" }, Screen.Items(screen.Form).OfType<ToolStripMenuItem>().Where(i => i.OwnerItem == null).Select(i => i.Text));
				// First throws if no item carries that key, so this also proves the refresh tool
				// was built.
				Assert.False(Screen.Items(screen.Form).First(i => i.Name == "RefreshTool").Enabled);
				Assert.Contains(Screen.Items(screen.Form), i => i.Name == "ClearTool" && i.Enabled);
				Assert.Equal("Ready", screen.Form.Controls.OfType<StatusStrip>().Single().Items[0].Text);
				Assert.Equal(new[] { "Job...", "Process", "Operation Details", "Outstanding" },
					new[] { "btnJobNum", "btnProcessLines", "gbxOpDetails", "lblOutStanding" }.Select(n => screen[n]));
				Assert.Equal("Request UOM", screen.Grid.Columns["RequestQtyUOM"].HeaderText);
				UltraCombo uom = screen.Get<UltraCombo>("cbouom");
				// The band column's value list must be the very combo instance, while the combo
				// itself stays hidden.
				Assert.Same(uom, screen.Get<EpiUltraGrid>("grdRequestLines").DisplayLayout.Bands[0].Columns["RequestQtyUOM"].ValueList);
				Assert.False(uom.Visible);
				// Launched with no signed-in user and no sender, the employee field starts
				// editable.
				Assert.False(screen.ReadOnly("tbxEmployeeID"));
			}
		}

		[Fact]
		public void EntersTheEmployee()
		{
			using (Screen screen = new Screen())
			{
				screen.Type("tbxEmployeeID", "100");
				Assert.Equal("Ann Baker", screen["tbxEmployeeName"]);
				// Type ends by focusing tbxOpDesc, so focus on the job field means the form moved
				// it there after a valid employee.
				Assert.True(screen.Get<Control>("tbxJobNum").Focused);

				screen.Type("tbxEmployeeID", "999");
				Assert.Contains("Employee 999 does not exist.", screen.Messages);
				// A rejected employee restores the last good value and puts focus back on the
				// field.
				Assert.Equal("100", screen["tbxEmployeeID"]);
				Assert.True(screen.Get<Control>("tbxEmployeeID").Focused);

				screen.Messages.Clear();
				// Emptying the field must raise no message at all.
				screen.Type("tbxEmployeeID", "");
				Assert.Empty(screen.Messages);
			}
		}

		[Fact]
		public void SearchesAnEmployee()
		{
			using (Screen screen = new Screen())
			{
				int listed = 0;
				// The search runs through Screen.Search: this one counts the candidates, then lets
				// Pick select the row whose EmpID is 101.
				screen.Search = form => { listed = form.Candidates.Count; return Screen.Pick("EmpID", "101")(form); };
				screen.Click("btnEmployeeID");
				Assert.Equal(3, listed);
				Assert.Equal("101", screen["tbxEmployeeID"]);
				Assert.Equal("Carl Diaz", screen["tbxEmployeeName"]);

				// Cancelling the search must leave the earlier choice untouched.
				screen.Search = form => DialogResult.Cancel;
				screen.Click("btnEmployeeID");
				Assert.Equal("Carl Diaz", screen["tbxEmployeeName"]);
			}
		}

		[Fact]
		public void EntersOrSearchesTheJob()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "0", "10");
				Assert.Equal(new[] { "BIKE-100", "City bike" }, new[] { screen["tbxJobPartNum"], screen["tbxJobPartDesc"] });
				Assert.Equal(2, screen.Grid.Rows.Count);

				screen.Type("tbxJobNum", "9999");
				Assert.Contains("Job 9999 is not valid.", screen.Messages);
				// The rejected job number reverts to the previous job.
				Assert.Equal("1001", screen["tbxJobNum"]);

				Form jobSearch = null;
				screen.Search = form => { jobSearch = form; return Screen.Pick("JobNum", "1002")(form); };
				screen.Click("btnJobNum");
				Assert.Equal("CART-200", screen["tbxJobPartNum"]);
				// The job search form must be disposed once the pick is taken.
				Assert.True(jobSearch.IsDisposed);
				// Choosing another job clears the request lines, because no operation is entered
				// for it yet.
				Assert.Equal(0, screen.Grid.Rows.Count);

				screen.Search = Screen.Pick("JobNum", "1001");
				// The primary search tool opens the same job search as the button.
				screen.Tool("PrimarySearchTool");
				Assert.Equal("City bike", screen["tbxJobPartDesc"]);
			}
		}

		[Fact]
		public void EntersOrSearchesTheAssembly()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "1", "");
				Assert.Equal(new[] { "FRAME-10", "Welded frame" }, new[] { screen["tbxAsmPartNum"], screen["tbxAsmPartDesc"] });
				// The combo items may not be strings, so each is converted before comparing.
				Assert.Equal(new[] { "0", "1" }, screen.Get<ComboBox>("cboAssemblySeq").Items.Cast<object>().Select(Convert.ToString));

				string[] jobs = null;
				screen.Search = form => { jobs = form.Candidates.Cast<System.Data.DataRowView>().Select(r => r["JobNum"].ToString()).ToArray(); return Screen.Pick("AssemblySeq", "0")(form); };
				screen.Click("btnAssemblySeq");
				// Both assembly candidates belong to job 1001, so the search lists only the
				// current job's assemblies.
				Assert.Equal(new[] { "1001", "1001" }, jobs);
				Assert.Equal("BIKE-100", screen["tbxAsmPartNum"]);
			}
		}

		[Fact]
		public void EntersOrSearchesTheOperation()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "1", "10");
				Assert.Equal(new[] { "WELD", "Weld frame" }, new[] { screen["tbxOpCode"], screen["tbxOpDesc"] });
				Assert.Equal(new[] { "10", "20" }, screen.Get<ComboBox>("cboOprSeq").Items.Cast<object>().Select(Convert.ToString));
				// The expected values are consistent: 12 remaining pieces is 20 estimated less 8
				// completed, and 16 hours over 20 pieces is 0.8 an hour a piece, giving 6.4
				// completed and 9.6 remaining hours.
				Assert.Equal(new[] { "20", "8", "12", "16", "6.4", "9.6" },
					new[] { "nedEstPieces", "nedCplPieces", "nedRemPieces", "nedEstHours", "nedCplHours", "nedRemHours" }.Select(n => screen[n]));
				Assert.Equal(new[] { "TUBE-AL", "WIRE-W" }, screen.Column("PartNum"));
				Assert.Equal(new[] { "18", "3" }, screen.Column("RequestQty"));

				int listed = 0;
				screen.Search = form => { listed = form.Candidates.Count; return Screen.Pick("OprSeq", "20")(form); };
				screen.Click("btnOprSeq");
				// Only the two operations of assembly 1 are offered.
				Assert.Equal(2, listed);
				Assert.Equal("PAINT", screen["tbxOpCode"]);
				Assert.Equal(new[] { "PAINT-R", "PRIMER" }, screen.Column("PartNum"));
			}
		}

		[Fact]
		public void CalculatesTheRequest()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "1", "10");
				screen.Click("rbtnPieces");
				screen.Type("nedCalcPieces", "4");
				// At 0.8 hour a piece, 4 pieces give 3.2 hours. The outstanding requests of 18 and
				// 3 over the 12 remaining pieces scale to 6 and 1.
				Assert.Equal(new[] { "6", "1" }, screen.Column("RequestQty"));
				Assert.Equal("3.2", screen["nedCalcHours"]);
				Assert.Empty(screen.Messages);

				screen.Type("nedCalcPieces", "15");
				// 15 pieces exceed the 12 remaining, so a warning is expected.
				Assert.Contains("15 pieces are more than the 12 that remain of operation 10.", screen.Messages);

				screen.Click("rbtnHours");
				screen.Type("nedCalcHours", "8");
				// With hours in charge, 8 hours at 0.8 a piece gives 10 pieces, and 18 and 3 scale
				// to 15 and 2.5.
				Assert.Equal("10", screen["nedCalcPieces"]);
				Assert.Equal(new[] { "15", "2.5" }, screen.Column("RequestQty"));

				screen.Click("rbtnOutstanding");
				// Outstanding brings back the full remaining request.
				Assert.Equal(new[] { "18", "3" }, screen.Column("RequestQty"));
			}
		}

		[Fact]
		public void AdjustsOnlyTheRequestOfTheLines()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "1", "10");
				// Only the request quantity and its unit of measure are editable in the grid.
				Assert.Equal(new[] { "RequestQty", "RequestQtyUOM" }, screen.Grid.Columns.Cast<DataGridViewColumn>().Where(c => !c.ReadOnly).Select(c => c.Name));
				Assert.IsType<DataGridViewComboBoxColumn>(screen.Grid.Columns["RequestQtyUOM"]);

				// Adding a row through the band must not change the grid's two rows.
				screen.Get<EpiUltraGrid>("grdRequestLines").DisplayLayout.Bands[0].AddNew();
				Assert.Equal(2, screen.Grid.Rows.Count);
			}
		}

		[Fact]
		public void ProcessesTheRequest()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1002", "0", "10");
				Assert.Equal(new[] { "40", "10" }, screen.Column("RequestQty"));
				screen.Click("btnProcessLines");
				Assert.Contains("The request lines are processed.", screen.Messages);
				// Processing keeps the employee but clears the job and resets the operation to 0.
				Assert.Equal(new[] { "100", "", "0" }, new[] { screen["tbxEmployeeID"], screen["tbxJobNum"], screen["cboOprSeq"] });
				Assert.Equal(0, screen.Grid.Rows.Count);

				screen.Enter("100", "1002", "0", "10");
				// After re-entry the processed amounts show as queued, and nothing is left to
				// request.
				Assert.Equal(new[] { "40", "10" }, screen.Column("MtlQueueQty"));
				Assert.Equal(new[] { "0", "0" }, screen.Column("RequestQty"));
			}
		}

		[Fact]
		public void UndoClearAndCancelAskFirst()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "0", "10");
				// The first undo is answered No, so the job stays. The second gets the default Yes
				// and clears it.
				screen.Answers.Enqueue(DialogResult.No);
				screen.Tool("UndoTool");
				Assert.Equal("1001", screen["tbxJobNum"]);
				screen.Tool("UndoTool");
				Assert.Equal(new[] { "100", "" }, new[] { screen["tbxEmployeeID"], screen["tbxJobNum"] });

				screen.Enter("100", "1001", "0", "10");
				screen.Click("btnCancel");
				Assert.Equal(new[] { "100", "Ann Baker", "" }, new[] { screen["tbxEmployeeID"], screen["tbxEmployeeName"], screen["tbxJobNum"] });

				screen.Type("tbxJobNum", "1001");
				screen.Tool("ClearTool");
				Assert.Equal(new[] { "", "", "" }, new[] { screen["tbxEmployeeID"], screen["tbxEmployeeName"], screen["tbxJobNum"] });
				Assert.Equal(4, screen.Messages.Count);
			}
			// With the MES menu as sender, Clear keeps the employee and clears only the job.
			using (Screen screen = new Screen(new LaunchFormOptions { Sender = new Mes() }))
			{
				screen.Enter("101", "1001", "0", "10");
				screen.Tool("ClearTool");
				Assert.Equal(new[] { "101", "" }, new[] { screen["tbxEmployeeID"], screen["tbxJobNum"] });
			}
		}

		[Fact]
		public void ClosingWithUnprocessedLinesAsks()
		{
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "1", "20");
				// Cancel on the close prompt keeps the form open. Yes then processes the lines and
				// closes it.
				screen.Answers.Enqueue(DialogResult.Cancel);
				screen.Click("btnClose");
				Assert.False(screen.Form.IsDisposed);
				screen.Answers.Enqueue(DialogResult.Yes);
				screen.Click("btnClose");
				Assert.True(screen.Form.IsDisposed);
				Assert.Contains("The request lines are processed.", screen.Messages);
			}
			using (Screen screen = new Screen())
			{
				screen.Enter("100", "1001", "1", "20");
				// This second screen sees the quantities queued by the first screen's Yes, so
				// processed lines outlive the form.
				Assert.Equal(new[] { "4", "2" }, screen.Column("MtlQueueQty"));
				screen.Answers.Enqueue(DialogResult.No);
				screen.Tool("ExitTool");
				Assert.True(screen.Form.IsDisposed);
			}
			using (Screen screen = new Screen())
			{
				// With nothing entered, closing asks nothing.
				screen.Click("btnClose");
				Assert.True(screen.Form.IsDisposed);
				Assert.Empty(screen.Messages);
			}
		}

		[Fact]
		public void FillsWhatEachLaunchCarries()
		{
			// A signed-in user fills the employee and locks both the field and its search button.
			using (Screen screen = new Screen(null, "100"))
			{
				Assert.Equal("Ann Baker", screen["tbxEmployeeName"]);
				Assert.True(screen.ReadOnly("tbxEmployeeID") && screen.ReadOnly("btnEmployeeID"));
			}
			// The value carries tilde-separated parts that fill the employee, job, assembly and
			// operation.
			using (Screen screen = new Screen(new LaunchFormOptions { ValueIn = "Launched-From-KMES~101~1001~1~10" }))
			{
				Assert.Equal(new[] { "Carl Diaz", "1001", "1", "WELD" }, new[] { screen["tbxEmployeeName"], screen["tbxJobNum"], screen["cboAssemblySeq"], screen["tbxOpCode"] });
				Assert.Equal(2, screen.Grid.Rows.Count);
				Assert.True(screen.ReadOnly("tbxEmployeeID"));
			}
			using (Screen screen = new Screen(new LaunchFormOptions { Sender = new Mes() }))
			{
				screen.Type("tbxEmployeeID", "100");
				Assert.True(screen.ReadOnly("tbxEmployeeID"));
			}
			using (Screen screen = new Screen(new LaunchFormOptions { NeedsSearchOptions = true, ValueIn = "102" }))
				Assert.Equal("Eve Foster", screen["tbxEmployeeName"]);
			// Arguments passed directly fill operation 20 but leave the employee editable.
			using (Screen screen = new Screen(new GetRequestArgs("100", "1001", 0, 20, false)))
			{
				Assert.Equal("PACK", screen["tbxOpCode"]);
				Assert.False(screen.ReadOnly("tbxEmployeeID"));
			}

			string[] seen = null;
			EventHandler idle = null;
			// The construction below does not return while the form is open, so this idle handler
			// reads the fields and closes the form. It unhooks itself first so that it runs only
			// once.
			idle = (sender, e) =>
			{
				Application.Idle -= idle;
				GetRequestEntryForm form = Application.OpenForms.OfType<GetRequestEntryForm>().Single();
				seen = new[] { "tbxEmployeeName", "tbxAsmPartNum", "tbxOpCode" }.Select(n => form.Controls.Find(n, true)[0].Text).ToArray();
				form.Close();
			};
			Application.Idle += idle;
			using (Screen screen = new Screen(new GetRequestExtendedArgs("101", "1001", 1, 20, "MES", true)))
				Assert.True(screen.Form.IsDisposed);
			Assert.Equal(new[] { "Carl Diaz", "FRAME-10", "PAINT" }, seen);
		}

		[Fact]
		public void RowRulesLeaveOnlyTheFieldsInUseEditable()
		{
			using (Screen screen = new Screen())
			{
				screen.Type("tbxEmployeeID", "100");
				// Until a job is entered, only the employee and job fields are editable.
				Assert.Equal(new[] { false, false }, new[] { "tbxEmployeeID", "tbxJobNum" }.Select(screen.ReadOnly));
				Assert.All(new[] { "cboAssemblySeq", "btnAssemblySeq", "cboOprSeq", "rbtnPieces", "nedCalcPieces", "nedCalcHours", "dteDate", "tedTime" },
					name => Assert.True(screen.ReadOnly(name), name));

				screen.Type("tbxJobNum", "1001");
				Assert.Equal(new[] { false, false, true, true }, new[] { "cboAssemblySeq", "rbtnPieces", "nedCalcPieces", "nedCalcHours" }.Select(screen.ReadOnly));
				screen.Click("rbtnPieces");
				// The radio buttons make exactly one of pieces and hours editable.
				Assert.Equal(new[] { false, true }, new[] { "nedCalcPieces", "nedCalcHours" }.Select(screen.ReadOnly));
				screen.Click("rbtnHours");
				Assert.Equal(new[] { true, false }, new[] { "nedCalcPieces", "nedCalcHours" }.Select(screen.ReadOnly));
			}
		}

		/// <summary>
		/// The MES menu as a sender.
		/// </summary>
		private class Mes : ILaunch
		{
			/// <summary>
			/// This name is what identifies the sender as the MES menu.
			/// </summary>
			public string WhoAmI { get { return "Erp.Menu.Mes"; } }
		}
	}
}
