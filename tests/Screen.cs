using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.GetRequestEntry;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GetRequestEntry.Tests
{
	/// <summary>
	/// The launch as the Epicor client makes it, with its form and transaction in reach.
	/// </summary>
	public class TestLaunch : Ice.Lib.App.Launch
	{
		public GetRequestEntryForm Form { get { return (GetRequestEntryForm)lForm; } }
	}

	/// <summary>
	/// Get Request Entry launched and used as a person would: typing, leaving fields, clicking. Boxes are answered
	/// from Answers (else OK or Yes) and recorded in Messages; searches are answered by Search.
	/// </summary>
	public sealed class Screen : IDisposable
	{
		public readonly List<string> Messages = new List<string>();
		public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
		public Func<EpiSearchForm, DialogResult> Search;
		public readonly GetRequestEntryForm Form;

		public Screen(object options = null, string signedIn = null)
		{
			EpiMessageBox.Answer = (text, buttons) =>
			{
				Messages.Add(text);
				// Queued answers are used first, in order; once the queue is empty, OK-only boxes
				// get OK and all others get Yes.
				return Answers.Count > 0 ? Answers.Dequeue() : buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
			};
			// Search must be set before any search opens, or this call fails on null.
			EpiSearchForm.Answer = form => Search(form);
			TestLaunch launch = new TestLaunch { Session = new Ice.Core.Session(signedIn) };
			launch.Run(options ?? new LaunchFormOptions());
			Form = launch.Form;
			// Lets queued load and focus messages run before the form is read.
			Application.DoEvents();
		}

		public T Get<T>(string name) where T : Control
		{
			// Single throws when the name matches no control or more than one, at any nesting
			// depth.
			return (T)Form.Controls.Find(name, true).Single();
		}

		public string this[string name]
		{
			get { return Get<Control>(name).Text; }
		}

		public DataGridView Grid
		{
			get { return Get<DataGridView>("grdRequestLines"); }
		}

		/// <summary>
		/// The column's values in the grid's rows.
		/// </summary>
		public string[] Column(string column)
		{
			// G29 drops trailing zeros, so 2.50m reads as "2.5". A null cell reads as an empty
			// string.
			return Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value is decimal ? ((decimal)r.Cells[column].Value).ToString("G29") : Convert.ToString(r.Cells[column].Value)).ToArray();
		}

		public bool ReadOnly(string name)
		{
			Control control = Get<Control>(name);
			return control is TextBoxBase ? ((TextBoxBase)control).ReadOnly : !control.Enabled;
		}

		/// <summary>
		/// Types the text into the field and leaves it.
		/// </summary>
		public void Type(string name, string text)
		{
			Control control = Get<Control>(name);
			control.Focus();
			control.Text = text;
			// Moving focus to another field makes the typed field lose focus, so its leave and
			// validation handlers run as if the user tabbed out.
			Get<Control>("tbxOpDesc").Focus();
			Application.DoEvents();
		}

		public void Click(string name)
		{
			Control control = Get<Control>(name);
			if (control is RadioButton)
				((RadioButton)control).PerformClick();
			else
				((Button)control).PerformClick();
			Application.DoEvents();
		}

		/// <summary>
		/// Clicks the toolbar or menu item of the tool.
		/// </summary>
		public void Tool(string key)
		{
			Items(Form).First(i => i.Name == key).PerformClick();
			Application.DoEvents();
		}

		public static IEnumerable<ToolStripItem> Items(Control control)
		{
			IEnumerable<ToolStripItem> items = control is ToolStrip ? Flatten(((ToolStrip)control).Items) : Enumerable.Empty<ToolStripItem>();
			return items.Concat(control.Controls.Cast<Control>().SelectMany(Items));
		}

		private static IEnumerable<ToolStripItem> Flatten(ToolStripItemCollection items)
		{
			return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripMenuItem ? Flatten(((ToolStripMenuItem)i).DropDownItems) : Enumerable.Empty<ToolStripItem>()));
		}

		/// <summary>
		/// Answers a search by picking the candidate whose column holds the value.
		/// </summary>
		public static Func<EpiSearchForm, DialogResult> Pick(string column, string value)
		{
			return form =>
			{
				// FindIndex gives -1 when no candidate's column matches the value.
				form.Selected = form.Candidates.Cast<System.Data.DataRowView>().ToList().FindIndex(r => r[column].ToString() == value);
				return DialogResult.OK;
			};
		}

		/// <summary>
		/// Enters the employee, job, assembly and operation.
		/// </summary>
		public void Enter(string employee, string job, string assembly, string operation)
		{
			Type("tbxEmployeeID", employee);
			Type("tbxJobNum", job);
			Type("cboAssemblySeq", assembly);
			Type("cboOprSeq", operation);
		}

		public void Dispose()
		{
			// Any box raised while closing is answered No, so close-time prompts are declined
			// instead of taking the OK or Yes default.
			EpiMessageBox.Answer = (text, buttons) => DialogResult.No;
			if (!Form.IsDisposed)
			{
				Form.Close();
				Form.Dispose();
			}
			EpiMessageBox.Answer = null;
			EpiSearchForm.Answer = null;
		}
	}
}
