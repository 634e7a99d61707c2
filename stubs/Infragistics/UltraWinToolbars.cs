// Small replacement of the Infragistics toolbars (Infragistics.Win.UltraWinToolbars): the called members only,
// built on MenuStrip and ToolStrip. Properties that only style a tool are kept and ignored.
namespace Infragistics.Win.UltraWinToolbars
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Windows.Forms;

	public enum DockedPosition { Top, Bottom, Left, Right }
	public enum DropDownArrowStyle { Standard, Segmented }
	public enum StateButtonMenuDisplayStyle { DisplayCheckmark }
	public enum ToolDisplayStyle { Default, ImageAndText }

	public class ToolClickEventArgs : EventArgs
	{
		public ToolClickEventArgs(ToolBase tool)
		{
			Tool = tool;
		}

		public ToolBase Tool { get; private set; }
	}

	public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

	/// <summary>
	/// Toolbars manager: holds the root tools and the toolbars, shows the toolbars in its top dock area
	/// (a toolbar of menus as a menu bar) and raises ToolClick when a tool is clicked.
	/// </summary>
	public class UltraToolbarsManager : Component, ISupportInitialize
	{
		public UltraToolbarsManager(IContainer container)
		{
			container.Add(this);
			Tools = new RootToolsCollection();
			Toolbars = new KeyedSubObjectsCollection<UltraToolbar>();
		}

		public RootToolsCollection Tools { get; private set; }
		public KeyedSubObjectsCollection<UltraToolbar> Toolbars { get; private set; }
		public ContainerControl DockWithinContainer { get; set; }
		public Type DockWithinContainerBaseType { get; set; }
		public int DesignerFlags { get; set; }
		public int ShowFullMenusDelay { get; set; }

		/// <summary>
		/// Raised when an enabled tool is clicked.
		/// </summary>
		public event ToolClickEventHandler ToolClick;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		/// <summary>
		/// Puts a strip for each row of toolbars into the dock area.
		/// </summary>
		internal void ShowToolbars(Control dockArea)
		{
			foreach (IGrouping<int, UltraToolbar> row in Toolbars.OrderBy(t => t.DockedColumn).GroupBy(t => t.DockedRow).OrderByDescending(r => r.Key))
			{
				ToolStrip strip = row.All(t => t.NonInheritedTools.All(tool => tool is PopupMenuTool)) ? new MenuStrip() : new ToolStrip();
				strip.Text = row.First().Text;
				strip.Dock = DockStyle.Top;
				foreach (UltraToolbar toolbar in row)
				{
					if (strip.Items.Count > 0)
						strip.Items.Add(new ToolStripSeparator());
					foreach (ToolBase tool in toolbar.NonInheritedTools)
						AddItem(strip.Items, tool, strip is MenuStrip);
				}
				dockArea.Controls.Add(strip);
			}
		}

		private void AddItem(ToolStripItemCollection items, ToolBase instance, bool inMenu)
		{
			ToolBase tool = Tools[instance.Key];
			if (tool == null || tool is ControlContainerTool || !tool.SharedProps.Visible || instance.InstanceProps.Visible == DefaultableBoolean.False)
				return;
			if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
				items.Add(new ToolStripSeparator());
			ToolStripItem item = inMenu || tool is PopupMenuTool ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
			item.Name = tool.Key;
			item.Text = tool.SharedProps.Caption;
			item.Enabled = tool.SharedProps.Enabled;
			if (tool is PopupMenuTool)
				foreach (ToolBase child in ((PopupMenuTool)tool).Tools)
					AddItem(((ToolStripMenuItem)item).DropDownItems, child, true);
			else
				item.Click += delegate { if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(tool)); };
			if (item is ToolStripMenuItem && tool.SharedProps.Shortcut != Shortcut.None)
				((ToolStripMenuItem)item).ShortcutKeys = (Keys)tool.SharedProps.Shortcut;
			tool.SharedProps.Items.Add(item);
			items.Add(item);
		}
	}

	/// <summary>
	/// The root tools of a manager, found by key.
	/// </summary>
	public class RootToolsCollection : KeyedSubObjectsCollection<ToolBase> { }

	/// <summary>
	/// The tool instances of a toolbar or menu.
	/// </summary>
	public class ToolsCollection : KeyedSubObjectsCollection<ToolBase> { }

	/// <summary>
	/// A toolbar: the tools it shows, by key of the root tools.
	/// </summary>
	public class UltraToolbar : IKeyedSubObject
	{
		public UltraToolbar(string key)
		{
			Key = key;
			NonInheritedTools = new ToolsCollection();
		}

		public string Key { get; private set; }
		public string Text { get; set; }
		public ToolsCollection NonInheritedTools { get; private set; }
		public int DockedColumn { get; set; }
		public int DockedRow { get; set; }
		public System.Drawing.Size FloatingSize { get; set; }
	}

	/// <summary>
	/// A tool: its properties shared by all its instances, and those of one instance.
	/// </summary>
	public abstract class ToolBase : IKeyedSubObject
	{
		protected ToolBase(string key)
		{
			Key = key;
			SharedProps = new SharedProps();
			InstanceProps = new InstanceProps();
		}

		public string Key { get; private set; }
		public SharedProps SharedProps { get; private set; }
		public SharedProps SharedPropsInternal { get { return SharedProps; } }
		public InstanceProps InstanceProps { get; private set; }
		public string ForceApplyResources { get; set; }
	}

	/// <summary>
	/// The properties of a tool shared by all its instances; Enabled applies at once to the items shown.
	/// </summary>
	public class SharedProps
	{
		private bool enabled = true;

		public SharedProps()
		{
			Visible = true;
			Items = new List<ToolStripItem>();
			AppearancesLarge = new AppearancesHolder();
			AppearancesSmall = new AppearancesHolder();
		}

		internal List<ToolStripItem> Items { get; private set; }
		public string Caption { get; set; }
		public bool Visible { get; set; }
		public Shortcut Shortcut { get; set; }
		public ToolDisplayStyle DisplayStyle { get; set; }
		public AppearancesHolder AppearancesLarge { get; private set; }
		public AppearancesHolder AppearancesSmall { get; private set; }

		public bool Enabled
		{
			get { return enabled; }
			set
			{
				enabled = value;
				foreach (ToolStripItem item in Items)
					item.Enabled = value;
			}
		}
	}

	public class AppearancesHolder
	{
		public Infragistics.Win.Appearance Appearance { get; set; }
	}

	public class InstanceProps
	{
		public DefaultableBoolean Visible { get; set; }
		public bool IsFirstInGroup { get; set; }
	}

	public class ButtonTool : ToolBase
	{
		public ButtonTool(string key) : base(key) { }
	}

	public class StateButtonTool : ButtonTool
	{
		public StateButtonTool(string key, string optionSetKey) : base(key) { }
		public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
	}

	public class ControlContainerTool : ToolBase
	{
		public ControlContainerTool(string key) : base(key) { }
	}

	/// <summary>
	/// A menu: the tools it drops down.
	/// </summary>
	public class PopupMenuTool : ToolBase
	{
		public PopupMenuTool(string key) : base(key)
		{
			Tools = new ToolsCollection();
		}

		public ToolsCollection Tools { get; private set; }
		public DropDownArrowStyle DropDownArrowStyle { get; set; }
	}

	/// <summary>
	/// A dock area of the manager's container; the top one shows the toolbars.
	/// </summary>
	public class UltraToolbarsDockArea : Panel
	{
		public UltraToolbarsManager ToolbarsManager { get; set; }

		public DockedPosition DockedPosition
		{
			get { return (DockedPosition)(Dock - DockStyle.Top); }
			set { Dock = DockStyle.Top + (int)value; }
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (DockedPosition == DockedPosition.Top && ToolbarsManager != null)
			{
				ToolbarsManager.ShowToolbars(this);
				Height = Controls.Cast<Control>().Sum(c => c.Height);
			}
		}
	}
}
