namespace Erp.UI.App.GetRequestEntry
{
    public class MainPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public Erp.UI.App.GetRequestEntry.DetailPanel detailPanel1;
        private System.ComponentModel.IContainer components;

        public MainPanel() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.detailPanel1 = new Erp.UI.App.GetRequestEntry.DetailPanel();
            this.SuspendLayout();
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel1.EpiGuid = "b3c6f1d2-7a4e-4c1b-9f0e-5d2a8e6c4b17";
            this.detailPanel1.Location = new System.Drawing.Point(0, 0);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(858, 442);
            this.detailPanel1.TabIndex = 0;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.detailPanel1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(858, 442);
            this.ResumeLayout(false);
        }
    }
}
