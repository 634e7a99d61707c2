namespace Erp.UI.App.GetRequestEntry
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox gbxRequestLines;
        public Ice.Lib.Framework.EpiUltraGrid grdRequestLines;
        public Ice.Lib.Framework.EpiButton btnJobNum;
        private Ice.Lib.Framework.EpiGroupBox gbxCalculatedBy;
        private Ice.Lib.Framework.EpiLabel lblOutStanding;
        private Ice.Lib.Framework.EpiLabel lblPieces;
        private Ice.Lib.Framework.EpiLabel lblHours;
        private Ice.Lib.Framework.EpiNumericEditor nedCalcPieces;
        private Ice.Lib.Framework.EpiNumericEditor nedCalcHours;
        private Ice.Lib.Framework.EpiGroupBox gbxNeedBy;
        private Ice.Lib.Framework.EpiLabel lblDate;
        private Ice.Lib.Framework.EpiLabel lblTime;
        private Ice.Lib.Framework.EpiDateTimeEditor dteDate;
        private Ice.Lib.Framework.EpiGroupBox gbxOpDetails;
        private Ice.Lib.Framework.EpiLabel lblEstimated;
        private Ice.Lib.Framework.EpiLabel lblCompleted;
        private Ice.Lib.Framework.EpiLabel lblRemaining;
        private Ice.Lib.Framework.EpiLabel lblPiece;
        private Ice.Lib.Framework.EpiLabel lblHour;
        private Erp.BO.GetRequestDataSet dsGetRequest;
        private Erp.BO.GetRequestListDataSet dsGetRequestList;
        public Ice.Lib.Framework.EpiTextBox tbxJobNum;
        public Erp.UI.Controls.Combos.JobOperSearchCombo cboOprSeq;
        public Erp.UI.Controls.Combos.JobAsmSearchCombo cboAssemblySeq;
        private Ice.Lib.Framework.EpiTextBox tbxOpDesc;
        public Ice.Lib.Framework.EpiTextBox tbxOpCode;
        public Ice.Lib.Framework.EpiButton btnOprSeq;
        private Ice.Lib.Framework.EpiTextBox tbxAsmPartDesc;
        public Ice.Lib.Framework.EpiTextBox tbxAsmPartNum;
        public Ice.Lib.Framework.EpiButton btnAssemblySeq;
        private Ice.Lib.Framework.EpiTextBox tbxJobPartDesc;
        public Ice.Lib.Framework.EpiTextBox tbxJobPartNum;
        private Ice.Lib.Framework.EpiRadioButton rbtnHours;
        private Ice.Lib.Framework.EpiRadioButton rbtnPieces;
        private Ice.Lib.Framework.EpiRadioButton rbtnOutstanding;
        private Ice.Lib.Framework.EpiNumericEditor nedEstHours;
        private Ice.Lib.Framework.EpiNumericEditor nedCplHours;
        private Ice.Lib.Framework.EpiNumericEditor nedRemHours;
        private Ice.Lib.Framework.EpiGroupBox gbxHead;
        public Ice.Lib.Framework.EpiButton btnProcessLines;
        public Ice.Lib.Framework.EpiButton btnCancel;
        private Ice.Lib.Framework.EpiGroupBox gbxEmployee;
        private Ice.Lib.Framework.EpiTextBox tbxEmployeeName;
        private Ice.Lib.Framework.EpiBoundLabel lblEmployeeName;
        public Ice.Lib.Framework.EpiButton btnEmployeeID;
        public Ice.Lib.Framework.EpiTextBox tbxEmployeeID;
        private Ice.Lib.Framework.EpiTimeEditor tedTime;
        public Ice.Lib.Framework.EpiButton btnClose;
        private Ice.Lib.Framework.EpiNumericEditor nedEstPieces;
        private Ice.Lib.Framework.EpiNumericEditor nedCplPieces;
        private Ice.Lib.Framework.EpiNumericEditor nedRemPieces;
        private Ice.Lib.Framework.EpiTextBox tbxPiecesUOM;
        private Ice.Lib.Framework.EpiTextBox tbxRemainingUOM;
        private Ice.Lib.Framework.EpiTextBox tbxCompletedUOM;
        private Ice.Lib.Framework.EpiTextBox tbxEstimatedUOM;
        public Erp.UI.Controls.Combos.UOMCombo cbouom;
        private System.ComponentModel.IContainer components;

        public DetailPanel() {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Erp.UI.App.GetRequestEntry.DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("RequestLines", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AssemblySeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobSeqType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequiredQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyIssued");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyStaged");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TranType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MtlQueueQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequestQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NextJobSeq");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromBinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromWhse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToBinNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToWhse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DummyKeyField");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DummyLineField");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromWhseDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FromBinDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToWhseDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ToBinDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IssuedUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ThisTranQty");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequiredQtyUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequestQtyUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyStagedUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MtlQueueQtyUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyIssuedUOM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            this.btnJobNum = new Ice.Lib.Framework.EpiButton();
            this.tbxJobNum = new Ice.Lib.Framework.EpiTextBox();
            this.gbxHead = new Ice.Lib.Framework.EpiGroupBox();
            this.cboOprSeq = new Erp.UI.Controls.Combos.JobOperSearchCombo();
            this.cboAssemblySeq = new Erp.UI.Controls.Combos.JobAsmSearchCombo();
            this.tbxOpDesc = new Ice.Lib.Framework.EpiTextBox();
            this.tbxOpCode = new Ice.Lib.Framework.EpiTextBox();
            this.btnOprSeq = new Ice.Lib.Framework.EpiButton();
            this.tbxAsmPartDesc = new Ice.Lib.Framework.EpiTextBox();
            this.tbxAsmPartNum = new Ice.Lib.Framework.EpiTextBox();
            this.btnAssemblySeq = new Ice.Lib.Framework.EpiButton();
            this.tbxJobPartDesc = new Ice.Lib.Framework.EpiTextBox();
            this.tbxJobPartNum = new Ice.Lib.Framework.EpiTextBox();
            this.gbxRequestLines = new Ice.Lib.Framework.EpiGroupBox();
            this.cbouom = new Erp.UI.Controls.Combos.UOMCombo();
            this.grdRequestLines = new Ice.Lib.Framework.EpiUltraGrid();
            this.dsGetRequest = new Erp.BO.GetRequestDataSet();
            this.gbxCalculatedBy = new Ice.Lib.Framework.EpiGroupBox();
            this.tbxPiecesUOM = new Ice.Lib.Framework.EpiTextBox();
            this.rbtnHours = new Ice.Lib.Framework.EpiRadioButton();
            this.rbtnPieces = new Ice.Lib.Framework.EpiRadioButton();
            this.rbtnOutstanding = new Ice.Lib.Framework.EpiRadioButton();
            this.lblOutStanding = new Ice.Lib.Framework.EpiLabel();
            this.nedCalcPieces = new Ice.Lib.Framework.EpiNumericEditor();
            this.nedCalcHours = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblPieces = new Ice.Lib.Framework.EpiLabel();
            this.lblHours = new Ice.Lib.Framework.EpiLabel();
            this.gbxNeedBy = new Ice.Lib.Framework.EpiGroupBox();
            this.tedTime = new Ice.Lib.Framework.EpiTimeEditor();
            this.dteDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblTime = new Ice.Lib.Framework.EpiLabel();
            this.lblDate = new Ice.Lib.Framework.EpiLabel();
            this.gbxOpDetails = new Ice.Lib.Framework.EpiGroupBox();
            this.tbxRemainingUOM = new Ice.Lib.Framework.EpiTextBox();
            this.tbxCompletedUOM = new Ice.Lib.Framework.EpiTextBox();
            this.tbxEstimatedUOM = new Ice.Lib.Framework.EpiTextBox();
            this.nedRemPieces = new Ice.Lib.Framework.EpiNumericEditor();
            this.nedCplPieces = new Ice.Lib.Framework.EpiNumericEditor();
            this.nedEstPieces = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblEstimated = new Ice.Lib.Framework.EpiLabel();
            this.lblCompleted = new Ice.Lib.Framework.EpiLabel();
            this.lblRemaining = new Ice.Lib.Framework.EpiLabel();
            this.nedEstHours = new Ice.Lib.Framework.EpiNumericEditor();
            this.nedCplHours = new Ice.Lib.Framework.EpiNumericEditor();
            this.nedRemHours = new Ice.Lib.Framework.EpiNumericEditor();
            this.lblPiece = new Ice.Lib.Framework.EpiLabel();
            this.lblHour = new Ice.Lib.Framework.EpiLabel();
            this.dsGetRequestList = new Erp.BO.GetRequestListDataSet();
            this.btnProcessLines = new Ice.Lib.Framework.EpiButton();
            this.btnCancel = new Ice.Lib.Framework.EpiButton();
            this.gbxEmployee = new Ice.Lib.Framework.EpiGroupBox();
            this.tbxEmployeeName = new Ice.Lib.Framework.EpiTextBox();
            this.lblEmployeeName = new Ice.Lib.Framework.EpiBoundLabel();
            this.btnEmployeeID = new Ice.Lib.Framework.EpiButton();
            this.tbxEmployeeID = new Ice.Lib.Framework.EpiTextBox();
            this.btnClose = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJobNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxHead)).BeginInit();
            this.gbxHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOprSeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAssemblySeq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOpDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOpCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAsmPartDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAsmPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJobPartDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJobPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRequestLines)).BeginInit();
            this.gbxRequestLines.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbouom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRequestLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGetRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCalculatedBy)).BeginInit();
            this.gbxCalculatedBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPiecesUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedCalcPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedCalcHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNeedBy)).BeginInit();
            this.gbxNeedBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tedTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOpDetails)).BeginInit();
            this.gbxOpDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRemainingUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompletedUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEstimatedUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedRemPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedCplPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedEstPieces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedEstHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedCplHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedRemHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGetRequestList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEmployee)).BeginInit();
            this.gbxEmployee.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeID)).BeginInit();
            this.SuspendLayout();
            // 
            // btnJobNum
            // 
            this.btnJobNum.DBColumn = "JobNum";
            this.btnJobNum.EpiBinding = "view.JobNum";
            this.btnJobNum.EpiGuid = "3b06b8f2-a9d0-44d0-9aa1-4db6ddc60c77";
            this.btnJobNum.Location = new System.Drawing.Point(12, 15);
            this.btnJobNum.Name = "btnJobNum";
            this.btnJobNum.Size = new System.Drawing.Size(102, 22);
            this.btnJobNum.TabIndex = 0;
            this.btnJobNum.TabStop = false;
            resources.ApplyResources(this.btnJobNum, "btnJobNum");
            this.btnJobNum.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // tbxJobNum
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.tbxJobNum.Appearance = appearance1;
            this.tbxJobNum.AutoSize = false;
            this.tbxJobNum.DBColumn = "JobNum";
            this.tbxJobNum.EpiBinding = "view.JobNum";
            this.tbxJobNum.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.tbxJobNum.EpiLabel = "btnJobNum";
            this.tbxJobNum.Location = new System.Drawing.Point(120, 16);
            this.tbxJobNum.Name = "tbxJobNum";
            this.tbxJobNum.Size = new System.Drawing.Size(120, 20);
            this.tbxJobNum.TabIndex = 1;
            // 
            // gbxHead
            // 
            this.gbxHead.Controls.Add(this.cboOprSeq);
            this.gbxHead.Controls.Add(this.cboAssemblySeq);
            this.gbxHead.Controls.Add(this.tbxOpDesc);
            this.gbxHead.Controls.Add(this.tbxOpCode);
            this.gbxHead.Controls.Add(this.btnOprSeq);
            this.gbxHead.Controls.Add(this.tbxAsmPartDesc);
            this.gbxHead.Controls.Add(this.tbxAsmPartNum);
            this.gbxHead.Controls.Add(this.btnAssemblySeq);
            this.gbxHead.Controls.Add(this.tbxJobPartDesc);
            this.gbxHead.Controls.Add(this.tbxJobPartNum);
            this.gbxHead.Controls.Add(this.btnJobNum);
            this.gbxHead.Controls.Add(this.tbxJobNum);
            this.gbxHead.EpiGuid = "c205404a-5523-4c79-8a60-d9271a99b21d";
            this.gbxHead.Location = new System.Drawing.Point(8, 48);
            this.gbxHead.Name = "gbxHead";
            this.gbxHead.Size = new System.Drawing.Size(837, 96);
            this.gbxHead.TabIndex = 21;
            // 
            // cboOprSeq
            // 
            this.cboOprSeq.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboOprSeq.DBColumn = "OprSeq";
            this.cboOprSeq.DescColumnName = "OprSeq";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboOprSeq.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboOprSeq.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboOprSeq.EpiAltSearchMethod = null;
            this.cboOprSeq.EpiBinding = "view.OprSeq";
            this.cboOprSeq.EpiFiltersParams = new string[] {
        "JobNumColumn=?[JobNum]",
        "AsmSeqColumn=?[AssemblySeq]"};
            this.cboOprSeq.EpiGuid = "fdd4888c-23f4-4ce1-b826-7c8978d741eb";
            this.cboOprSeq.EpiLabel = "btnOprSeq";
            this.cboOprSeq.Location = new System.Drawing.Point(120, 64);
            this.cboOprSeq.Name = "cboOprSeq";
            this.cboOprSeq.Size = new System.Drawing.Size(120, 22);
            this.cboOprSeq.TabIndex = 9;
            // 
            // cboAssemblySeq
            // 
            this.cboAssemblySeq.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboAssemblySeq.DBColumn = "AssemblySeq";
            this.cboAssemblySeq.DescColumnName = "AssemblySeq";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboAssemblySeq.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboAssemblySeq.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboAssemblySeq.EpiAltSearchMethod = null;
            this.cboAssemblySeq.EpiBinding = "view.AssemblySeq";
            this.cboAssemblySeq.EpiFiltersParams = new string[] {
        "JobNumColumn=?[JobNum]"};
            this.cboAssemblySeq.EpiGuid = "81c54154-59c5-4344-a82d-1ef7ead15d1a";
            this.cboAssemblySeq.EpiLabel = "btnAssemblySeq";
            this.cboAssemblySeq.Location = new System.Drawing.Point(120, 40);
            this.cboAssemblySeq.Name = "cboAssemblySeq";
            this.cboAssemblySeq.Size = new System.Drawing.Size(120, 22);
            this.cboAssemblySeq.TabIndex = 5;
            // 
            // tbxOpDesc
            // 
            this.tbxOpDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(appearance2, "appearance2");
            this.tbxOpDesc.Appearance = appearance2;
            this.tbxOpDesc.AutoSize = false;
            this.tbxOpDesc.DBColumn = "OpDesc";
            this.tbxOpDesc.EpiBinding = "view.OpDesc";
            this.tbxOpDesc.EpiGuid = "8c1f2423-96b7-4a91-9b22-a620012f52bb";
            this.tbxOpDesc.Location = new System.Drawing.Point(384, 64);
            this.tbxOpDesc.Name = "tbxOpDesc";
            this.tbxOpDesc.Size = new System.Drawing.Size(437, 20);
            this.tbxOpDesc.TabIndex = 11;
            // 
            // tbxOpCode
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.tbxOpCode.Appearance = appearance3;
            this.tbxOpCode.AutoSize = false;
            this.tbxOpCode.DBColumn = "OpCode";
            this.tbxOpCode.EpiBinding = "view.OpCode";
            this.tbxOpCode.EpiGuid = "72d4f4e1-3ade-4441-9301-470b4e4ed30c";
            this.tbxOpCode.Location = new System.Drawing.Point(248, 64);
            this.tbxOpCode.Name = "tbxOpCode";
            this.tbxOpCode.Size = new System.Drawing.Size(128, 20);
            this.tbxOpCode.TabIndex = 10;
            // 
            // btnOprSeq
            // 
            this.btnOprSeq.DBColumn = "OprSeq";
            this.btnOprSeq.EpiBinding = "view.OprSeq";
            this.btnOprSeq.EpiGuid = "e167c0ce-e412-4752-bedb-221755337ef0";
            this.btnOprSeq.Location = new System.Drawing.Point(12, 63);
            this.btnOprSeq.Name = "btnOprSeq";
            this.btnOprSeq.Size = new System.Drawing.Size(102, 22);
            this.btnOprSeq.TabIndex = 8;
            this.btnOprSeq.TabStop = false;
            resources.ApplyResources(this.btnOprSeq, "btnOprSeq");
            this.btnOprSeq.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // tbxAsmPartDesc
            // 
            this.tbxAsmPartDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(appearance4, "appearance4");
            this.tbxAsmPartDesc.Appearance = appearance4;
            this.tbxAsmPartDesc.AutoSize = false;
            this.tbxAsmPartDesc.DBColumn = "AsmPartDesc";
            this.tbxAsmPartDesc.EpiBinding = "view.AsmPartDesc";
            this.tbxAsmPartDesc.EpiGuid = "e45c6fd3-ca06-437d-b27a-42bed9ad2b5b";
            this.tbxAsmPartDesc.Location = new System.Drawing.Point(384, 40);
            this.tbxAsmPartDesc.Multiline = true;
            this.tbxAsmPartDesc.Name = "tbxAsmPartDesc";
            this.tbxAsmPartDesc.Size = new System.Drawing.Size(437, 20);
            this.tbxAsmPartDesc.TabIndex = 7;
            // 
            // tbxAsmPartNum
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.tbxAsmPartNum.Appearance = appearance5;
            this.tbxAsmPartNum.AutoSize = false;
            this.tbxAsmPartNum.DBColumn = "AsmPartNum";
            this.tbxAsmPartNum.EpiBinding = "view.AsmPartNum";
            this.tbxAsmPartNum.EpiGuid = "5baea8e8-ab4c-4fde-8e23-d05527b5a259";
            this.tbxAsmPartNum.Location = new System.Drawing.Point(248, 40);
            this.tbxAsmPartNum.Name = "tbxAsmPartNum";
            this.tbxAsmPartNum.Size = new System.Drawing.Size(128, 20);
            this.tbxAsmPartNum.TabIndex = 6;
            // 
            // btnAssemblySeq
            // 
            this.btnAssemblySeq.DBColumn = "AssemblySeq";
            this.btnAssemblySeq.EpiBinding = "view.AssemblySeq";
            this.btnAssemblySeq.EpiGuid = "7e9b3fe6-296c-43f7-9d94-b3177889748d";
            this.btnAssemblySeq.Location = new System.Drawing.Point(12, 39);
            this.btnAssemblySeq.Name = "btnAssemblySeq";
            this.btnAssemblySeq.Size = new System.Drawing.Size(102, 22);
            this.btnAssemblySeq.TabIndex = 4;
            this.btnAssemblySeq.TabStop = false;
            resources.ApplyResources(this.btnAssemblySeq, "btnAssemblySeq");
            this.btnAssemblySeq.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // tbxJobPartDesc
            // 
            this.tbxJobPartDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(appearance6, "appearance6");
            this.tbxJobPartDesc.Appearance = appearance6;
            this.tbxJobPartDesc.AutoSize = false;
            this.tbxJobPartDesc.DBColumn = "JobPartDesc";
            this.tbxJobPartDesc.EpiBinding = "view.JobPartDesc";
            this.tbxJobPartDesc.EpiGuid = "6d051ffa-324f-4afc-a25a-c355c264bb32";
            this.tbxJobPartDesc.Location = new System.Drawing.Point(384, 16);
            this.tbxJobPartDesc.Multiline = true;
            this.tbxJobPartDesc.Name = "tbxJobPartDesc";
            this.tbxJobPartDesc.Size = new System.Drawing.Size(437, 20);
            this.tbxJobPartDesc.TabIndex = 3;
            // 
            // tbxJobPartNum
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.tbxJobPartNum.Appearance = appearance7;
            this.tbxJobPartNum.AutoSize = false;
            this.tbxJobPartNum.DBColumn = "JobPartNum";
            this.tbxJobPartNum.EpiBinding = "view.JobPartNum";
            this.tbxJobPartNum.EpiGuid = "9dc97620-11d1-4ec4-a913-9b0303d861b2";
            this.tbxJobPartNum.Location = new System.Drawing.Point(248, 16);
            this.tbxJobPartNum.Name = "tbxJobPartNum";
            this.tbxJobPartNum.Size = new System.Drawing.Size(128, 20);
            this.tbxJobPartNum.TabIndex = 2;
            // 
            // gbxRequestLines
            // 
            this.gbxRequestLines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxRequestLines.Controls.Add(this.cbouom);
            this.gbxRequestLines.Controls.Add(this.grdRequestLines);
            this.gbxRequestLines.EpiGuid = "e2c0039d-24e5-46b1-a59b-377bc67449f6";
            this.gbxRequestLines.Location = new System.Drawing.Point(8, 248);
            this.gbxRequestLines.Name = "gbxRequestLines";
            this.gbxRequestLines.Size = new System.Drawing.Size(837, 144);
            this.gbxRequestLines.TabIndex = 25;
            // 
            // cbouom
            // 
            this.cbouom.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cbouom.DBColumn = "RequestQtyUOM";
            this.cbouom.DescColumnName = "RequestQtyUOM";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cbouom.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cbouom.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cbouom.EpiAltSearchMethod = null;
            this.cbouom.EpiBinding = "listView.RequestQtyUOM";
            this.cbouom.EpiFiltersParams = new string[] {
        "TargetUOMCodeColName=?[RequestQtyUOM]",
        "UOMClassID=",
        "PartNumColName=?[PartNum]",
        "RetrieveAll=",
        "UOMClassIDColName=",
        "StockOnly=true"};
            this.cbouom.EpiGuid = "2653a55e-c7c9-45d5-96e0-8dfdf6a87a88";
            this.cbouom.EpiKeyField = true;
            this.cbouom.Location = new System.Drawing.Point(431, 64);
            this.cbouom.Name = "cbouom";
            this.cbouom.Size = new System.Drawing.Size(85, 22);
            this.cbouom.TabIndex = 7;
            // 
            // grdRequestLines
            // 
            this.grdRequestLines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRequestLines.BaseCurrencyCols = new string[0];
            this.grdRequestLines.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdRequestLines.DataSource = this.dsGetRequest.RequestLines;
            this.grdRequestLines.DisabledColumns = new string[0];
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.VisiblePosition = 3;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.VisiblePosition = 18;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn6.Header.VisiblePosition = 15;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn8.Header.VisiblePosition = 13;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn9.Header.VisiblePosition = 11;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.VisiblePosition = 16;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn12.Header.VisiblePosition = 9;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn13.Header.VisiblePosition = 5;
            ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn14.Header.VisiblePosition = 17;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn15.Header.VisiblePosition = 19;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn16.Header.VisiblePosition = 20;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn17.Header.VisiblePosition = 21;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn18.Header.VisiblePosition = 22;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn19.Header.VisiblePosition = 23;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn20.Header.VisiblePosition = 24;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn21.Header.VisiblePosition = 26;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn22.Header.VisiblePosition = 28;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn23.Header.VisiblePosition = 29;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn24.Header.VisiblePosition = 30;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn25.Header.VisiblePosition = 25;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn26.Header.VisiblePosition = 27;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(ultraGridColumn27.Header, "ultraGridColumn61.Header");
            ultraGridColumn27.Header.VisiblePosition = 8;
            ultraGridColumn27.ForceApplyResources = "Header";
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(ultraGridColumn28.Header, "ultraGridColumn62.Header");
            ultraGridColumn28.Header.VisiblePosition = 6;
            ultraGridColumn28.ForceApplyResources = "Header";
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(ultraGridColumn29.Header, "ultraGridColumn63.Header");
            ultraGridColumn29.Header.VisiblePosition = 12;
            ultraGridColumn29.ForceApplyResources = "Header";
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            resources.ApplyResources(ultraGridColumn31.Header, "ultraGridColumn65.Header");
            ultraGridColumn31.Header.VisiblePosition = 14;
            ultraGridColumn31.ForceApplyResources = "Header";
            ultraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn33.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33});
            this.grdRequestLines.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdRequestLines.DisplayLayout.MaxBandDepth = 1;
            this.grdRequestLines.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.grdRequestLines.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdRequestLines.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdRequestLines.DocCurrencyCols = new string[0];
            this.grdRequestLines.EpiBinding = "listView";
            this.grdRequestLines.EpiGuid = "8fb7f568-4631-4284-a62f-e891d6d8002a";
            this.grdRequestLines.Location = new System.Drawing.Point(8, 6);
            this.grdRequestLines.Name = "grdRequestLines";
            this.grdRequestLines.PreserveColSettings = new string[0];
            this.grdRequestLines.Size = new System.Drawing.Size(821, 130);
            this.grdRequestLines.TabIndex = 0;
            resources.ApplyResources(this.grdRequestLines, "grdRequestLines");
            // 
            // dsGetRequest
            // 
            this.dsGetRequest.DataSetName = "GetRequestDataSet";
            this.dsGetRequest.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsGetRequest.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gbxCalculatedBy
            // 
            this.gbxCalculatedBy.Controls.Add(this.tbxPiecesUOM);
            this.gbxCalculatedBy.Controls.Add(this.rbtnHours);
            this.gbxCalculatedBy.Controls.Add(this.rbtnPieces);
            this.gbxCalculatedBy.Controls.Add(this.rbtnOutstanding);
            this.gbxCalculatedBy.Controls.Add(this.lblOutStanding);
            this.gbxCalculatedBy.Controls.Add(this.nedCalcPieces);
            this.gbxCalculatedBy.Controls.Add(this.nedCalcHours);
            this.gbxCalculatedBy.Controls.Add(this.lblPieces);
            this.gbxCalculatedBy.Controls.Add(this.lblHours);
            this.gbxCalculatedBy.EpiGuid = "b75c0565-2ffa-4bc0-b6e1-462702477aa9";
            this.gbxCalculatedBy.Location = new System.Drawing.Point(8, 144);
            this.gbxCalculatedBy.Name = "gbxCalculatedBy";
            this.gbxCalculatedBy.Size = new System.Drawing.Size(274, 104);
            this.gbxCalculatedBy.TabIndex = 22;
            resources.ApplyResources(this.gbxCalculatedBy, "gbxCalculatedBy");
            // 
            // tbxPiecesUOM
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.tbxPiecesUOM.Appearance = appearance8;
            this.tbxPiecesUOM.AutoSize = false;
            this.tbxPiecesUOM.DBColumn = "CalcPiecesUOM";
            this.tbxPiecesUOM.EpiBinding = "view.CalcPiecesUOM";
            this.tbxPiecesUOM.EpiGuid = "6eb4ec25-cc8f-4e28-8c98-a2ce9e716990";
            this.tbxPiecesUOM.Location = new System.Drawing.Point(203, 39);
            this.tbxPiecesUOM.Name = "tbxPiecesUOM";
            this.tbxPiecesUOM.Size = new System.Drawing.Size(62, 21);
            this.tbxPiecesUOM.TabIndex = 10;
            this.tbxPiecesUOM.TabStop = false;
            // 
            // rbtnHours
            // 
            this.rbtnHours.DBColumn = "CalcOption";
            this.rbtnHours.EpiBinding = "view.CalcOption";
            this.rbtnHours.EpiGuid = "c1d3b823-3022-45d3-9e85-25a97444d1a4";
            this.rbtnHours.EpiRadioText = "H";
            this.rbtnHours.Location = new System.Drawing.Point(8, 64);
            this.rbtnHours.Name = "rbtnHours";
            this.rbtnHours.Size = new System.Drawing.Size(20, 20);
            this.rbtnHours.TabIndex = 5;
            resources.ApplyResources(this.rbtnHours, "rbtnHours");
            this.rbtnHours.UseAppStyling = false;
            // 
            // rbtnPieces
            // 
            this.rbtnPieces.DBColumn = "CalcOption";
            this.rbtnPieces.EpiBinding = "view.CalcOption";
            this.rbtnPieces.EpiGuid = "27ffec85-6932-4230-9762-b2e317f03c62";
            this.rbtnPieces.EpiRadioText = "P";
            this.rbtnPieces.Location = new System.Drawing.Point(8, 39);
            this.rbtnPieces.Name = "rbtnPieces";
            this.rbtnPieces.Size = new System.Drawing.Size(20, 20);
            this.rbtnPieces.TabIndex = 2;
            resources.ApplyResources(this.rbtnPieces, "rbtnPieces");
            this.rbtnPieces.UseAppStyling = false;
            // 
            // rbtnOutstanding
            // 
            this.rbtnOutstanding.DBColumn = "CalcOption";
            this.rbtnOutstanding.EpiBinding = "view.CalcOption";
            this.rbtnOutstanding.EpiGuid = "fe5c4872-cfa1-42d7-b5fa-7655352508b5";
            this.rbtnOutstanding.EpiRadioText = "O";
            this.rbtnOutstanding.Location = new System.Drawing.Point(8, 14);
            this.rbtnOutstanding.Name = "rbtnOutstanding";
            this.rbtnOutstanding.Size = new System.Drawing.Size(20, 20);
            this.rbtnOutstanding.TabIndex = 0;
            resources.ApplyResources(this.rbtnOutstanding, "rbtnOutstanding");
            this.rbtnOutstanding.UseAppStyling = false;
            // 
            // lblOutStanding
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblOutStanding.Appearance = appearance9;
            this.lblOutStanding.EpiGuid = "1cd81719-aa50-4982-9f62-9b57498c24f9";
            this.lblOutStanding.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblOutStanding.Location = new System.Drawing.Point(40, 14);
            this.lblOutStanding.Name = "lblOutStanding";
            this.lblOutStanding.Size = new System.Drawing.Size(104, 20);
            this.lblOutStanding.TabIndex = 1;
            resources.ApplyResources(this.lblOutStanding, "lblOutStanding");
            // 
            // nedCalcPieces
            // 
            this.nedCalcPieces.AlwaysInEditMode = true;
            appearance10.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedCalcPieces.Appearance = appearance10;
            this.nedCalcPieces.DBColumn = "CalcPieces";
            this.nedCalcPieces.EpiBinding = "view.CalcPieces";
            this.nedCalcPieces.EpiGuid = "c57196d6-0b31-4051-ae73-0f52c75c9e21";
            this.nedCalcPieces.EpiLabel = "lblPieces";
            this.nedCalcPieces.Location = new System.Drawing.Point(144, 39);
            this.nedCalcPieces.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedCalcPieces.Name = "nedCalcPieces";
            this.nedCalcPieces.Nullable = true;
            this.nedCalcPieces.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nedCalcPieces.PromptChar = ' ';
            this.nedCalcPieces.Size = new System.Drawing.Size(56, 21);
            this.nedCalcPieces.TabIndex = 4;
            // 
            // nedCalcHours
            // 
            this.nedCalcHours.AlwaysInEditMode = true;
            appearance11.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedCalcHours.Appearance = appearance11;
            this.nedCalcHours.DBColumn = "CalcHours";
            this.nedCalcHours.EpiBinding = "view.CalcHours";
            this.nedCalcHours.EpiGuid = "5e917b17-e98d-427d-9a4c-8baefcbe7909";
            this.nedCalcHours.EpiLabel = "lblHours";
            this.nedCalcHours.Location = new System.Drawing.Point(144, 64);
            this.nedCalcHours.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedCalcHours.Name = "nedCalcHours";
            this.nedCalcHours.Nullable = true;
            this.nedCalcHours.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nedCalcHours.PromptChar = ' ';
            this.nedCalcHours.Size = new System.Drawing.Size(56, 21);
            this.nedCalcHours.TabIndex = 7;
            // 
            // lblPieces
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblPieces.Appearance = appearance12;
            this.lblPieces.EpiGuid = "de13f48c-2cb7-4d12-87a5-36699bc75ff0";
            this.lblPieces.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPieces.Location = new System.Drawing.Point(40, 39);
            this.lblPieces.Name = "lblPieces";
            this.lblPieces.Size = new System.Drawing.Size(104, 20);
            this.lblPieces.TabIndex = 3;
            resources.ApplyResources(this.lblPieces, "lblPieces");
            // 
            // lblHours
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblHours.Appearance = appearance13;
            this.lblHours.EpiGuid = "82885339-0bd0-49d7-994c-788be26871fc";
            this.lblHours.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblHours.Location = new System.Drawing.Point(40, 64);
            this.lblHours.Name = "lblHours";
            this.lblHours.Size = new System.Drawing.Size(104, 20);
            this.lblHours.TabIndex = 6;
            resources.ApplyResources(this.lblHours, "lblHours");
            // 
            // gbxNeedBy
            // 
            this.gbxNeedBy.Controls.Add(this.tedTime);
            this.gbxNeedBy.Controls.Add(this.dteDate);
            this.gbxNeedBy.Controls.Add(this.lblTime);
            this.gbxNeedBy.Controls.Add(this.lblDate);
            this.gbxNeedBy.EpiGuid = "f8cfb32c-cff2-46f9-b6f9-d6c31b2e7569";
            this.gbxNeedBy.Location = new System.Drawing.Point(288, 144);
            this.gbxNeedBy.Name = "gbxNeedBy";
            this.gbxNeedBy.Size = new System.Drawing.Size(168, 104);
            this.gbxNeedBy.TabIndex = 23;
            resources.ApplyResources(this.gbxNeedBy, "gbxNeedBy");
            // 
            // tedTime
            // 
            appearance14.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.tedTime.Appearance = appearance14;
            this.tedTime.DashboardCondition = Ice.Lib.Framework.DashboardCondition.None;
            this.tedTime.DashboardHonorNull = false;
            this.tedTime.DashboardPrompt = false;
            this.tedTime.DBColumn = "NeedByTime";
            this.tedTime.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Never;
            this.tedTime.EpiBinding = "view.NeedByTime";
            this.tedTime.EpiGuid = "f6b88451-3073-401b-a38b-0642b76a1749";
            this.tedTime.EpiLabel = "lblTime";
            this.tedTime.EpiTreatZeroAsNull = true;
            this.tedTime.FormatString = "t";
            this.tedTime.Location = new System.Drawing.Point(72, 40);
            this.tedTime.MaskInput = "hh:mm";
            this.tedTime.Name = "tedTime";
            this.tedTime.PromptChar = ' ';
            this.tedTime.Size = new System.Drawing.Size(88, 21);
            this.tedTime.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
            this.tedTime.StartupProps = null;
            this.tedTime.TabIndex = 3;
            this.tedTime.Use24HourClock = false;
            // 
            // dteDate
            // 
            appearance15.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteDate.Appearance = appearance15;
            this.dteDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dteDate.DBColumn = "NeedByDate";
            this.dteDate.EpiBinding = "view.NeedByDate";
            this.dteDate.EpiGuid = "e88fe9fd-27a3-462c-a852-99d7f987fe87";
            this.dteDate.EpiLabel = "lblDate";
            this.dteDate.Location = new System.Drawing.Point(72, 16);
            this.dteDate.Name = "dteDate";
            this.dteDate.Size = new System.Drawing.Size(88, 21);
            this.dteDate.TabIndex = 1;
            this.dteDate.Value = null;
            // 
            // lblTime
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblTime.Appearance = appearance16;
            this.lblTime.EpiGuid = "2add9d06-81e1-410c-bdbc-a28bb1b286d4";
            this.lblTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTime.Location = new System.Drawing.Point(8, 40);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(64, 20);
            this.lblTime.TabIndex = 2;
            resources.ApplyResources(this.lblTime, "lblTime");
            // 
            // lblDate
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblDate.Appearance = appearance17;
            this.lblDate.EpiGuid = "72a1d436-dc51-4d36-99fb-ea91e7c0cf4c";
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDate.Location = new System.Drawing.Point(8, 16);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(64, 20);
            this.lblDate.TabIndex = 0;
            resources.ApplyResources(this.lblDate, "lblDate");
            // 
            // gbxOpDetails
            // 
            this.gbxOpDetails.Controls.Add(this.tbxRemainingUOM);
            this.gbxOpDetails.Controls.Add(this.tbxCompletedUOM);
            this.gbxOpDetails.Controls.Add(this.tbxEstimatedUOM);
            this.gbxOpDetails.Controls.Add(this.nedRemPieces);
            this.gbxOpDetails.Controls.Add(this.nedCplPieces);
            this.gbxOpDetails.Controls.Add(this.nedEstPieces);
            this.gbxOpDetails.Controls.Add(this.lblEstimated);
            this.gbxOpDetails.Controls.Add(this.lblCompleted);
            this.gbxOpDetails.Controls.Add(this.lblRemaining);
            this.gbxOpDetails.Controls.Add(this.nedEstHours);
            this.gbxOpDetails.Controls.Add(this.nedCplHours);
            this.gbxOpDetails.Controls.Add(this.nedRemHours);
            this.gbxOpDetails.Controls.Add(this.lblPiece);
            this.gbxOpDetails.Controls.Add(this.lblHour);
            this.gbxOpDetails.EpiGuid = "c522ab3a-e262-48e8-a707-871032332e5d";
            this.gbxOpDetails.Location = new System.Drawing.Point(462, 144);
            this.gbxOpDetails.Name = "gbxOpDetails";
            this.gbxOpDetails.Size = new System.Drawing.Size(383, 104);
            this.gbxOpDetails.TabIndex = 24;
            resources.ApplyResources(this.gbxOpDetails, "gbxOpDetails");
            // 
            // tbxRemainingUOM
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.tbxRemainingUOM.Appearance = appearance18;
            this.tbxRemainingUOM.AutoSize = false;
            this.tbxRemainingUOM.DBColumn = "QtyRemainingUOM";
            this.tbxRemainingUOM.EpiBinding = "view.QtyRemainingUOM";
            this.tbxRemainingUOM.EpiGuid = "5abd99a2-c17a-4464-9e7d-e8698196572e";
            this.tbxRemainingUOM.Location = new System.Drawing.Point(205, 72);
            this.tbxRemainingUOM.Name = "tbxRemainingUOM";
            this.tbxRemainingUOM.Size = new System.Drawing.Size(62, 21);
            this.tbxRemainingUOM.TabIndex = 16;
            this.tbxRemainingUOM.TabStop = false;
            // 
            // tbxCompletedUOM
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.tbxCompletedUOM.Appearance = appearance19;
            this.tbxCompletedUOM.AutoSize = false;
            this.tbxCompletedUOM.DBColumn = "QtyCompletedUOM";
            this.tbxCompletedUOM.EpiBinding = "view.QtyCompletedUOM";
            this.tbxCompletedUOM.EpiGuid = "19d88377-6728-474b-98cc-1365349a616f";
            this.tbxCompletedUOM.Location = new System.Drawing.Point(205, 48);
            this.tbxCompletedUOM.Name = "tbxCompletedUOM";
            this.tbxCompletedUOM.Size = new System.Drawing.Size(62, 21);
            this.tbxCompletedUOM.TabIndex = 15;
            this.tbxCompletedUOM.TabStop = false;
            // 
            // tbxEstimatedUOM
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.tbxEstimatedUOM.Appearance = appearance20;
            this.tbxEstimatedUOM.AutoSize = false;
            this.tbxEstimatedUOM.CausesValidation = false;
            this.tbxEstimatedUOM.DBColumn = "RunQtyUOM";
            this.tbxEstimatedUOM.EpiBinding = "view.RunQtyUOM";
            this.tbxEstimatedUOM.EpiGuid = "c6fbad10-555d-4291-bc70-8fb93df1f009";
            this.tbxEstimatedUOM.Location = new System.Drawing.Point(205, 24);
            this.tbxEstimatedUOM.Name = "tbxEstimatedUOM";
            this.tbxEstimatedUOM.Size = new System.Drawing.Size(62, 21);
            this.tbxEstimatedUOM.TabIndex = 14;
            this.tbxEstimatedUOM.TabStop = false;
            // 
            // nedRemPieces
            // 
            this.nedRemPieces.AlwaysInEditMode = true;
            appearance21.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.nedRemPieces.Appearance = appearance21;
            this.nedRemPieces.DBColumn = "QtyRemaining";
            this.nedRemPieces.EpiBinding = "view.QtyRemaining";
            this.nedRemPieces.EpiGuid = "5128afbd-4c32-4c93-a702-2e05b703a240";
            this.nedRemPieces.EpiLabel = "lblRemaining";
            this.nedRemPieces.Location = new System.Drawing.Point(128, 72);
            this.nedRemPieces.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedRemPieces.Name = "nedRemPieces";
            this.nedRemPieces.Nullable = true;
            this.nedRemPieces.PromptChar = ' ';
            this.nedRemPieces.Size = new System.Drawing.Size(72, 21);
            this.nedRemPieces.TabIndex = 13;
            // 
            // nedCplPieces
            // 
            this.nedCplPieces.AlwaysInEditMode = true;
            appearance22.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.nedCplPieces.Appearance = appearance22;
            this.nedCplPieces.DBColumn = "QtyCompleted";
            this.nedCplPieces.EpiBinding = "view.QtyCompleted";
            this.nedCplPieces.EpiGuid = "dbac79bc-fb50-42c6-a4eb-8c8d8e0ab27a";
            this.nedCplPieces.EpiLabel = "lblCompleted";
            this.nedCplPieces.Location = new System.Drawing.Point(128, 48);
            this.nedCplPieces.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedCplPieces.Name = "nedCplPieces";
            this.nedCplPieces.Nullable = true;
            this.nedCplPieces.PromptChar = ' ';
            this.nedCplPieces.Size = new System.Drawing.Size(72, 21);
            this.nedCplPieces.TabIndex = 12;
            // 
            // nedEstPieces
            // 
            this.nedEstPieces.AlwaysInEditMode = true;
            appearance23.ForeColorDisabled = System.Drawing.SystemColors.ControlText;
            this.nedEstPieces.Appearance = appearance23;
            this.nedEstPieces.DBColumn = "RunQty";
            this.nedEstPieces.EpiBinding = "view.RunQty";
            this.nedEstPieces.EpiGuid = "49992cd9-ebcd-400a-aa74-d754faf0d91d";
            this.nedEstPieces.EpiLabel = "lblEstimated";
            this.nedEstPieces.Location = new System.Drawing.Point(128, 24);
            this.nedEstPieces.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedEstPieces.Name = "nedEstPieces";
            this.nedEstPieces.Nullable = true;
            this.nedEstPieces.PromptChar = ' ';
            this.nedEstPieces.Size = new System.Drawing.Size(72, 21);
            this.nedEstPieces.TabIndex = 11;
            // 
            // lblEstimated
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.lblEstimated.Appearance = appearance24;
            this.lblEstimated.EpiGuid = "26e6bb3a-cb18-4bd7-ae97-4fec731f9844";
            this.lblEstimated.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEstimated.Location = new System.Drawing.Point(8, 24);
            this.lblEstimated.Name = "lblEstimated";
            this.lblEstimated.Size = new System.Drawing.Size(104, 20);
            this.lblEstimated.TabIndex = 2;
            resources.ApplyResources(this.lblEstimated, "lblEstimated");
            // 
            // lblCompleted
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.lblCompleted.Appearance = appearance25;
            this.lblCompleted.EpiGuid = "db84f0f2-5a52-4b69-a2a2-293f6e354c5f";
            this.lblCompleted.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCompleted.Location = new System.Drawing.Point(8, 48);
            this.lblCompleted.Name = "lblCompleted";
            this.lblCompleted.Size = new System.Drawing.Size(104, 20);
            this.lblCompleted.TabIndex = 5;
            resources.ApplyResources(this.lblCompleted, "lblCompleted");
            // 
            // lblRemaining
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblRemaining.Appearance = appearance26;
            this.lblRemaining.EpiGuid = "eafe5019-caf4-4cdd-b780-5bc7e435b1ba";
            this.lblRemaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRemaining.Location = new System.Drawing.Point(8, 72);
            this.lblRemaining.Name = "lblRemaining";
            this.lblRemaining.Size = new System.Drawing.Size(104, 20);
            this.lblRemaining.TabIndex = 8;
            resources.ApplyResources(this.lblRemaining, "lblRemaining");
            // 
            // nedEstHours
            // 
            this.nedEstHours.AlwaysInEditMode = true;
            this.nedEstHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance27.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedEstHours.Appearance = appearance27;
            this.nedEstHours.DBColumn = "EstProdHours";
            this.nedEstHours.EpiBinding = "view.EstProdHours";
            this.nedEstHours.EpiGuid = "c66b78ae-4f0e-4f56-a183-550003b51736";
            this.nedEstHours.Location = new System.Drawing.Point(273, 24);
            this.nedEstHours.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedEstHours.Name = "nedEstHours";
            this.nedEstHours.Nullable = true;
            this.nedEstHours.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nedEstHours.PromptChar = ' ';
            this.nedEstHours.Size = new System.Drawing.Size(91, 21);
            this.nedEstHours.TabIndex = 4;
            // 
            // nedCplHours
            // 
            this.nedCplHours.AlwaysInEditMode = true;
            this.nedCplHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance28.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedCplHours.Appearance = appearance28;
            this.nedCplHours.DBColumn = "CompletedHours";
            this.nedCplHours.EpiBinding = "view.CompletedHours";
            this.nedCplHours.EpiGuid = "dd8f698a-0327-4f19-a972-e2490bdd511a";
            this.nedCplHours.Location = new System.Drawing.Point(273, 48);
            this.nedCplHours.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedCplHours.Name = "nedCplHours";
            this.nedCplHours.Nullable = true;
            this.nedCplHours.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nedCplHours.PromptChar = ' ';
            this.nedCplHours.Size = new System.Drawing.Size(91, 21);
            this.nedCplHours.TabIndex = 7;
            // 
            // nedRemHours
            // 
            this.nedRemHours.AlwaysInEditMode = true;
            this.nedRemHours.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance29.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.nedRemHours.Appearance = appearance29;
            this.nedRemHours.DBColumn = "RemaingHours";
            this.nedRemHours.EpiBinding = "view.RemaingHours";
            this.nedRemHours.EpiGuid = "59fdaf4b-5008-4ce2-85ce-037619fd91e8";
            this.nedRemHours.Location = new System.Drawing.Point(273, 72);
            this.nedRemHours.MaskInput = "-nnnnnnnnnnnnnnn";
            this.nedRemHours.Name = "nedRemHours";
            this.nedRemHours.Nullable = true;
            this.nedRemHours.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.nedRemHours.PromptChar = ' ';
            this.nedRemHours.Size = new System.Drawing.Size(91, 21);
            this.nedRemHours.TabIndex = 10;
            // 
            // lblPiece
            // 
            resources.ApplyResources(appearance30, "appearance30");
            this.lblPiece.Appearance = appearance30;
            this.lblPiece.EpiGuid = "661ecbfa-b277-4d2c-b76e-ef188cda3600";
            this.lblPiece.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPiece.Location = new System.Drawing.Point(165, -3);
            this.lblPiece.Name = "lblPiece";
            this.lblPiece.Size = new System.Drawing.Size(72, 20);
            this.lblPiece.TabIndex = 0;
            resources.ApplyResources(this.lblPiece, "lblPiece");
            // 
            // lblHour
            // 
            resources.ApplyResources(appearance31, "appearance31");
            this.lblHour.Appearance = appearance31;
            this.lblHour.EpiGuid = "99214ff0-4878-4026-8a7b-8acf46cb1d9f";
            this.lblHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblHour.Location = new System.Drawing.Point(273, 0);
            this.lblHour.Name = "lblHour";
            this.lblHour.Size = new System.Drawing.Size(72, 20);
            this.lblHour.TabIndex = 1;
            resources.ApplyResources(this.lblHour, "lblHour");
            // 
            // dsGetRequestList
            // 
            this.dsGetRequestList.DataSetName = "GetRequestListDataSet";
            this.dsGetRequestList.Locale = new System.Globalization.CultureInfo("en-US");
            this.dsGetRequestList.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnProcessLines
            // 
            this.btnProcessLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnProcessLines.DBColumn = "ProcessLines";
            this.btnProcessLines.EpiBinding = "view.ProcessLines";
            this.btnProcessLines.EpiGuid = "57975cc2-80df-48ca-ad17-ac102eab8990";
            this.btnProcessLines.Location = new System.Drawing.Point(8, 399);
            this.btnProcessLines.Name = "btnProcessLines";
            this.btnProcessLines.Size = new System.Drawing.Size(80, 22);
            this.btnProcessLines.TabIndex = 26;
            this.btnProcessLines.TabStop = false;
            resources.ApplyResources(this.btnProcessLines, "btnProcessLines");
            this.btnProcessLines.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.EpiGuid = "933c0ef6-d098-4a81-bca6-2eb7b51acba3";
            this.btnCancel.Location = new System.Drawing.Point(96, 399);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 22);
            this.btnCancel.TabIndex = 27;
            this.btnCancel.TabStop = false;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // gbxEmployee
            // 
            this.gbxEmployee.Controls.Add(this.tbxEmployeeName);
            this.gbxEmployee.Controls.Add(this.lblEmployeeName);
            this.gbxEmployee.Controls.Add(this.btnEmployeeID);
            this.gbxEmployee.Controls.Add(this.tbxEmployeeID);
            this.gbxEmployee.EpiGuid = "0e4f3504-6c34-4bc0-81a7-c431edd74f6d";
            this.gbxEmployee.Location = new System.Drawing.Point(8, 8);
            this.gbxEmployee.Name = "gbxEmployee";
            this.gbxEmployee.Size = new System.Drawing.Size(837, 40);
            this.gbxEmployee.TabIndex = 20;
            // 
            // tbxEmployeeName
            // 
            this.tbxEmployeeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            resources.ApplyResources(appearance32, "appearance32");
            this.tbxEmployeeName.Appearance = appearance32;
            this.tbxEmployeeName.AutoSize = false;
            this.tbxEmployeeName.DBColumn = "EmpName";
            this.tbxEmployeeName.EpiBinding = "view.EmpName";
            this.tbxEmployeeName.EpiGuid = "6984a4e4-59da-456a-8f7e-b94a2d04dd7c";
            this.tbxEmployeeName.EpiLabel = "lblEmployeeName";
            this.tbxEmployeeName.Location = new System.Drawing.Point(344, 12);
            this.tbxEmployeeName.Name = "tbxEmployeeName";
            this.tbxEmployeeName.Size = new System.Drawing.Size(477, 20);
            this.tbxEmployeeName.TabIndex = 3;
            this.tbxEmployeeName.TabStop = false;
            // 
            // lblEmployeeName
            // 
            resources.ApplyResources(appearance33, "appearance33");
            this.lblEmployeeName.Appearance = appearance33;
            this.lblEmployeeName.DBColumn = "lblName";
            this.lblEmployeeName.EpiBinding = "view.lblName";
            this.lblEmployeeName.EpiGuid = "482b540c-62a5-41a0-8d92-2d6eaf241d83";
            this.lblEmployeeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEmployeeName.Location = new System.Drawing.Point(248, 11);
            this.lblEmployeeName.Name = "lblEmployeeName";
            this.lblEmployeeName.Size = new System.Drawing.Size(88, 23);
            this.lblEmployeeName.TabIndex = 2;
            resources.ApplyResources(this.lblEmployeeName, "lblEmployeeName");
            // 
            // btnEmployeeID
            // 
            this.btnEmployeeID.DBColumn = "EmpIDBtn";
            this.btnEmployeeID.EpiBinding = "view.EmpIDBtn";
            this.btnEmployeeID.EpiGuid = "8d00d3a1-b0fe-455f-a32a-1e7c13fedccd";
            this.btnEmployeeID.EpiKeyField = true;
            this.btnEmployeeID.Location = new System.Drawing.Point(12, 11);
            this.btnEmployeeID.Name = "btnEmployeeID";
            this.btnEmployeeID.Size = new System.Drawing.Size(102, 22);
            this.btnEmployeeID.TabIndex = 0;
            this.btnEmployeeID.TabStop = false;
            resources.ApplyResources(this.btnEmployeeID, "btnEmployeeID");
            this.btnEmployeeID.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // tbxEmployeeID
            // 
            resources.ApplyResources(appearance34, "appearance34");
            this.tbxEmployeeID.Appearance = appearance34;
            this.tbxEmployeeID.AutoSize = false;
            this.tbxEmployeeID.DBColumn = "EmpID";
            this.tbxEmployeeID.EpiBinding = "view.EmpID";
            this.tbxEmployeeID.EpiGuid = "00dde7f8-219b-429f-bdfa-64acdb00f9f9";
            this.tbxEmployeeID.EpiKeyField = true;
            this.tbxEmployeeID.EpiLabel = "btnEmployeeID";
            this.tbxEmployeeID.Location = new System.Drawing.Point(120, 12);
            this.tbxEmployeeID.Name = "tbxEmployeeID";
            this.tbxEmployeeID.Size = new System.Drawing.Size(120, 20);
            this.tbxEmployeeID.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.DBColumn = "CloseBtn";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.EpiBinding = "view.CloseBtn";
            this.btnClose.EpiGuid = "8b76148d-efab-4d04-b266-0198988cda39";
            this.btnClose.Location = new System.Drawing.Point(184, 399);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 22);
            this.btnClose.TabIndex = 28;
            this.btnClose.TabStop = false;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbxEmployee);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnProcessLines);
            this.Controls.Add(this.gbxOpDetails);
            this.Controls.Add(this.gbxNeedBy);
            this.Controls.Add(this.gbxCalculatedBy);
            this.Controls.Add(this.gbxRequestLines);
            this.Controls.Add(this.gbxHead);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(859, 424);
            this.Controls.SetChildIndex(this.gbxHead, 0);
            this.Controls.SetChildIndex(this.gbxRequestLines, 0);
            this.Controls.SetChildIndex(this.gbxCalculatedBy, 0);
            this.Controls.SetChildIndex(this.gbxNeedBy, 0);
            this.Controls.SetChildIndex(this.gbxOpDetails, 0);
            this.Controls.SetChildIndex(this.btnProcessLines, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.gbxEmployee, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.tbxJobNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxHead)).EndInit();
            this.gbxHead.ResumeLayout(false);
            this.gbxHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboOprSeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAssemblySeq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOpDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOpCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAsmPartDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxAsmPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJobPartDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJobPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxRequestLines)).EndInit();
            this.gbxRequestLines.ResumeLayout(false);
            this.gbxRequestLines.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbouom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRequestLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGetRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxCalculatedBy)).EndInit();
            this.gbxCalculatedBy.ResumeLayout(false);
            this.gbxCalculatedBy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxPiecesUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedCalcPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedCalcHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxNeedBy)).EndInit();
            this.gbxNeedBy.ResumeLayout(false);
            this.gbxNeedBy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tedTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxOpDetails)).EndInit();
            this.gbxOpDetails.ResumeLayout(false);
            this.gbxOpDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRemainingUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxCompletedUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEstimatedUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedRemPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedCplPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedEstPieces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedEstHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedCplHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nedRemHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGetRequestList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbxEmployee)).EndInit();
            this.gbxEmployee.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmployeeID)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
