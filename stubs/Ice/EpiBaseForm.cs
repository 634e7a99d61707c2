// Plain stand-in of the Epicor client framework (Ice.*), the host program that loads this app: the base form and
// panel. On load the form binds its controls, then calls SetDisplay and OnFormLoaded; the standard tools reach
// OnClickUndo, OnClickClear, OnClickSearch and Close.
namespace Ice.Lib.Framework
{
	using System;
	using System.Windows.Forms;
	using Ice.Lib.Searches;
	using Infragistics.Win.UltraWinToolbars;

	/// <summary>
	/// The base of an app's form.
	/// </summary>
	public class EpiBaseForm : Form
	{
		private readonly EpiTransaction trans;

		public EpiBaseForm() { }

		public EpiBaseForm(EpiTransaction trans)
		{
			this.trans = trans;
		}

		public string EpiGuid { get; set; }
		public string SearchName { get; set; }
		public bool AllowSendTools { get; set; }

		/// <summary>
		/// The options the form was launched with.
		/// </summary>
		public LaunchFormOptions LaunchFormOpts { get; set; }

		/// <summary>
		/// The signed-in session.
		/// </summary>
		public object Session
		{
			get { return trans == null ? null : trans.Session; }
		}

		internal void StartLaunch(object options)
		{
			LaunchFormOpts = options as LaunchFormOptions;
			LaunchForm(options);
		}

		/// <summary>
		/// Shows the form for the launch options.
		/// </summary>
		protected virtual void LaunchForm(object options)
		{
			Show();
		}

		protected virtual void SetDisplay() { }
		protected virtual void OnFormLoaded() { }
		protected virtual void OnClickUndo() { }
		protected virtual void OnClickClear() { }
		protected virtual void OnClickSearch(SearchOptions opts) { }

		/// <summary>
		/// Adds the standard tools the designer lacks and handles the clicks of the standard tools.
		/// </summary>
		protected void SetupToolbarImages(UltraToolbarsManager manager)
		{
			ButtonTool refreshTool = new ButtonTool("RefreshTool");
			refreshTool.SharedProps.Caption = "&Refresh";
			ButtonTool clearTool = new ButtonTool("ClearTool");
			clearTool.SharedProps.Caption = "C&lear";
			manager.Tools.AddRange(new ToolBase[] { refreshTool, clearTool });
			ToolBase searchTool = manager.Tools["PrimarySearchTool"];
			if (searchTool != null && searchTool.SharedProps.Caption == null)
				searchTool.SharedProps.Caption = "&Search";
			UltraToolbar standardTools = manager.Toolbars["Standard Tools"];
			if (standardTools != null)
				standardTools.NonInheritedTools.AddRange(new ToolBase[] { new ButtonTool("RefreshTool"), new ButtonTool("ClearTool") });
			PopupMenuTool editMenu = manager.Tools["EditMenu"] as PopupMenuTool;
			if (editMenu != null)
				editMenu.Tools.AddRange(new ToolBase[] { new ButtonTool("RefreshTool"), new ButtonTool("ClearTool") });
			manager.ToolClick += manager_ToolClick;
		}

		private void manager_ToolClick(object sender, ToolClickEventArgs e)
		{
			switch (e.Tool.Key)
			{
				case "UndoTool":
					OnClickUndo();
					break;
				case "ClearTool":
					OnClickClear();
					break;
				case "PrimarySearchTool":
					OnClickSearch(new SearchOptions(SearchMode.ShowDialog));
					break;
				case "ExitTool":
					Close();
					break;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (trans == null)
				return;
			trans.BindControls(this);
			trans.NotifyAll();
			SetDisplay();
			OnFormLoaded();
		}
	}

	/// <summary>
	/// The base of an app's panels.
	/// </summary>
	public class EpiBasePanel : UserControl
	{
		public string EpiGuid { get; set; }
		public string EpiSelectedSheet { get; set; }
	}
}
