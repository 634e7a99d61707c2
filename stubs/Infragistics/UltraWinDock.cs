// Small replacement of the Infragistics dock manager (Infragistics.Win.UltraWinDock): the called members only.
// The panes stay where the designer puts them; the dock areas and windows are plain panels.
namespace Infragistics.Win.UltraWinDock
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public enum DockedLocation { DockedTop, DockedBottom, DockedLeft, DockedRight }
	public enum ChildPaneStyle { TabGroup, VerticalSplit, HorizontalSplit }

	public class UltraDockManager : Component, ISupportInitialize
	{
		public UltraDockManager(IContainer container)
		{
			container.Add(this);
			DockAreas = new List<DockAreaPane>();
		}

		public List<DockAreaPane> DockAreas { get; private set; }
		public Control HostControl { get; set; }
		public bool ShowCloseButton { get; set; }
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class DockablePaneBase
	{
		public Size Size { get; set; }
	}

	public class DockAreaPane : DockablePaneBase
	{
		/// <summary>
		/// In this stub the location and id are dropped, unlike Infragistics, where the new area
		/// pane keeps them as its docked location and identity.
		/// </summary>
		public DockAreaPane(DockedLocation location, Guid id)
		{
			Panes = new List<DockablePaneBase>();
		}

		public ChildPaneStyle ChildPaneStyle { get; set; }
		public List<DockablePaneBase> Panes { get; private set; }
	}

	public class DockableControlPane : DockablePaneBase
	{
		/// <summary>
		/// Every argument is ignored here, whereas the Infragistics pane records its id and its
		/// floating and docked parents and indexes.
		/// </summary>
		public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex) { }
		public Control Control { get; set; }
		public Rectangle OriginalControlBounds { get; set; }
		public string Text { get; set; }
	}

	/// <summary>
	/// A panel of the dock manager.
	/// </summary>
	public class DockPanel : Panel
	{
		public UltraDockManager Owner { get; set; }
	}

	public class UnpinnedTabArea : DockPanel { }
	public class AutoHideControl : DockPanel
	{
		public AutoHideControl()
		{
			Visible = false;
		}
	}
	public class DockableWindow : DockPanel { }
	public class WindowDockingArea : DockPanel { }
}
