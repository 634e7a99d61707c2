// Small replacement of the Infragistics status bar (Infragistics.Win.UltraWinStatusBar): the called members only,
// built on StatusStrip.
namespace Infragistics.Win.UltraWinStatusBar
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;

	public enum PanelSizingMode { Automatic, Spring }
	public enum PanelStyle { Text, Date, Time }

	/// <summary>
	/// Status bar: shows its panels.
	/// </summary>
	public class UltraStatusBar : StatusStrip, ISupportInitialize
	{
		public UltraStatusBar()
		{
			Panels = new KeyedSubObjectsCollection<UltraStatusPanel>();
		}

		public KeyedSubObjectsCollection<UltraStatusPanel> Panels { get; private set; }

		void ISupportInitialize.BeginInit() { }

		void ISupportInitialize.EndInit()
		{
			foreach (UltraStatusPanel panel in Panels)
				Items.Add(panel.Label);
		}
	}

	/// <summary>
	/// A panel of the status bar: a text, or the date or time.
	/// </summary>
	public class UltraStatusPanel : IKeyedSubObject
	{
		public UltraStatusPanel()
		{
			Label = new ToolStripStatusLabel();
		}

		internal ToolStripStatusLabel Label { get; private set; }
		public string Key { get; set; }

		public string Text
		{
			get { return Label.Text; }
			set { Label.Text = value; }
		}

		public PanelSizingMode SizingMode
		{
			get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
			set
			{
				Label.Spring = value == PanelSizingMode.Spring;
				Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			}
		}

		public PanelStyle Style
		{
			set { Text = value == PanelStyle.Date ? DateTime.Today.ToShortDateString() : DateTime.Now.ToShortTimeString(); }
		}
	}
}
