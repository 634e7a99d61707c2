/*
 * Runs a request-entry screen: a detail panel of employee, job, assembly and operation fields
 * whose validation and data work are handed to a Transaction object. The transaction constructor
 * stores that object, gives it the status panel and toolbar tools, and subscribes the control
 * handlers that Dispose later removes. LaunchForm keeps any GetRequestArgs or
 * GetRequestExtendedArgs and shows the form. OnFormLoaded then fills in the employee from the
 * session, from a tilde-separated launch string or from those args, and calls processArgs to push
 * the job, assembly and operation into the transaction. The Cancel, Clear and close paths all go
 * back through the transaction's clear and close-update calls.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Ice.Lib.Framework;
using Ice.Common;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Lib;
using Erp.UI.App.GetRequestEntry;
using Erp.Adapters;

namespace Erp.UI.App.GetRequestEntry
{
    /// <summary>
    /// Form to support data entry.
    /// </summary>
    public class GetRequestEntryForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private EpiRetrievalSequencer retrieverSet;
        private EpiUltraComboPlus navControl;
        private MainPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        /// <summary>
        /// Every handler in this form works through this object; only the transaction constructor
        /// assigns it.
        /// </summary>
        private Transaction trans;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GetRequestEntryForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GetRequestEntryForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GetRequestEntryForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GetRequestEntryForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _GetRequestEntryFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _GetRequestEntryFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _GetRequestEntryFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _GetRequestEntryFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _GetRequestEntryFormAutoHideControl;
        /// <summary>
        /// Set in setDelegates to the same collection that trans.TC receives.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.RootToolsCollection _tools;
        /// <summary>
        /// Assigned in LaunchForm and read in OnFormLoaded, where its values go through
        /// processArgs.
        /// </summary>
        private GetRequestArgs reqArgs;
        /// <summary>
        /// Set either from LaunchForm options or from a launch string in OnFormLoaded; the latter
        /// replaces any earlier value.
        /// </summary>
        private GetRequestExtendedArgs reqExtArgs;

        //User supplied var declaration
        public string flagWhoCalled = "";
        /// <summary>
        /// Holds the last control that raised GotFocus or Enter through Ctl_GotFocus.
        /// </summary>
        private System.Windows.Forms.Control _ctlInFocus;
        #region Constructors and destructors
        /// <summary>
        /// Allows to construct with specific win2web launch options.
        /// </summary>
        /// <param name="args">Session specific WinWeb launch options.</param>
        /// <remarks>This is used in WinWeb environments to construct a session
        ///  specific form instance.</remarks>
        public GetRequestEntryForm(Win2WebArgs args) : base()
        {
            // This constructor only builds the controls; it stores no transaction and attaches no
            // handlers.
            InitializeComponent();
        }
		
        /// <summary>
        /// Constructor taking a transaction object.
        /// </summary>
        /// <param name="iTrans">Adapter used by this transaction.</param> 
        public GetRequestEntryForm(Ice.Lib.Framework.EpiTransaction iTrans) : base(iTrans) 
        {
            InitializeComponent();
            // The cast throws InvalidCastException if the caller passes any other EpiTransaction
            // type.
            trans = (Transaction)iTrans;

            /// Set up search
            if (trans.PrimaryAdapter != null)
                SearchName = ((Ice.Lib.Framework.EpiBaseAdapter)trans.PrimaryAdapter).PrimarySearchForm;

            // The "sbpStatus" panel is created in InitializeComponent, so this must come after
            // that call.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];
            trans.TC = this.baseToolbarsManager.Tools;

            SetupToolbarImages(baseToolbarsManager);
            
            // A failed employee validation cancels the Validating event, which keeps focus in the
            // employee box.
            mainPanel1.detailPanel1.tbxEmployeeID.Validating += new CancelEventHandler(keyFieldValidating);
            // Request lines can't be added by typing in the grid, because GrdList_BeforeRowInsert
            // cancels every insert.
            this.mainPanel1.detailPanel1.grdRequestLines.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(GrdList_BeforeRowInsert);
            retrieverSet = new EpiRetrievalSequencer(trans);
            // Runs after trans is assigned, because setDelegates subscribes to
            // trans.SetJobNumFocus.
            setDelegates();
            AllowSendTools = false;
        }
        
        private void setDelegates()
        {
            // setup toolbarsmanager
			this._tools = this.baseToolbarsManager.Tools;
			
            // set up delegates 
           mainPanel1.detailPanel1.tbxEmployeeID.GotFocus += new System.EventHandler(this.Ctl_GotFocus);
           mainPanel1.detailPanel1.tbxJobNum.GotFocus += new System.EventHandler(this.Ctl_GotFocus);
           // The two combos report through Enter rather than GotFocus, but both feed the same
           // tracker.
           mainPanel1.detailPanel1.cboOprSeq.Enter += new System.EventHandler(this.Ctl_GotFocus);
           mainPanel1.detailPanel1.cboAssemblySeq.Enter += new System.EventHandler(this.Ctl_GotFocus);
           mainPanel1.detailPanel1.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
           mainPanel1.detailPanel1.btnClose.Click += new System.EventHandler(this.btnClose_Click);
           // Lets the transaction move focus to the job number box by raising this event.
           trans.SetJobNumFocus += new Transaction.SetJobNumFocusHandler(this.trans_SetJobNumFocus);
        }
       
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Removing a newly created delegate works because delegate equality compares target
            // and method, not the instance.
            if( disposing )
            {
                // NOTE : Remove delegates for all objects with a direct
                //        reference to this form.  Said differently, do not
                //        remove delegates to objects that belong to this
                //        form and are disposed with it.
                // Make sure delegates are removed before issuing dispose
                // to prevent excessive calls to the Transaction object
                try
                {
					mainPanel1.detailPanel1.btnClose.Click -= new System.EventHandler(this.btnClose_Click);
                    mainPanel1.detailPanel1.btnCancel.Click -= new System.EventHandler(this.btnCancel_Click);
                    mainPanel1.detailPanel1.cboAssemblySeq.Enter -= new System.EventHandler(this.Ctl_GotFocus);
                    mainPanel1.detailPanel1.cboOprSeq.Enter -= new System.EventHandler(this.Ctl_GotFocus);
                    mainPanel1.detailPanel1.tbxJobNum.GotFocus -= new System.EventHandler(this.Ctl_GotFocus);
                    mainPanel1.detailPanel1.tbxEmployeeID.GotFocus -= new System.EventHandler(this.Ctl_GotFocus);
                    this.mainPanel1.detailPanel1.grdRequestLines.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(GrdList_BeforeRowInsert);
                    mainPanel1.detailPanel1.tbxEmployeeID.Validating -= new CancelEventHandler(keyFieldValidating);
                    trans.SetJobNumFocus -= new Transaction.SetJobNumFocusHandler(this.trans_SetJobNumFocus);
                }
                catch
                {
                    // If any unsubscribe throws, the remaining ones are skipped and a single
                    // message naming the form is shown.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #endregion Constructors and destructors
	
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetRequestEntryForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FileMenu_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool EditMenu_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool HelpMenu_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool NewTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool DeleteTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ExitTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool CutTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool CopyTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PasteTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool AboutTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool PrintPreviewTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ToolsMenu_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool SaveCustomTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool CustomizeTool_Ribbon = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool logoTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool TransUIUtilTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool RefreshTranslationTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool OptionsTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool PrimarySearchTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ResetLayoutsTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool NewMenuTool_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool NavigationTool_Ribbon = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ViewMenu_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool FavoritesMenu_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool ActionsMenu_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool SaveMenuTool_Ribbon = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool UndoTool1_Ribbon = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);

            this.mainPanel1 = new global::Erp.UI.App.GetRequestEntry.MainPanel();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._GetRequestEntryFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._GetRequestEntryFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._GetRequestEntryFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._GetRequestEntryFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._GetRequestEntryFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.dockableWindow3.SuspendLayout();
            this.windowDockingArea2.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = "detailPanel1";
            this.mainPanel1.Location = new System.Drawing.Point(0, 19);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(858, 442);
            this.mainPanel1.TabIndex = 41;
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(216, 392);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(287, 24);
            this.navControl.TabIndex = 36;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 514);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(858, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu,
            EditMenu,
            ViewMenu,
            FavoritesMenu,
            ToolsMenu,
            ActionsMenu,
            HelpMenu});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
            NewTool1.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            NewMenuTool1.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            PrintTool1.InstanceProps.IsFirstInGroup = true;
            CutTool1.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool1,
            NewMenuTool1,
            SaveTool1,
            SaveMenuTool1,
            DeleteTool1,
            PrintTool1,
            PrintPreviewTool1,
            CutTool1,
            CopyTool1,
            PasteTool1,
            UndoTool1});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            PrimarySearchTool1,
            NavigationTool1});
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            FileMenu_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(FileMenu_Ribbon.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            NewTool2.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            FileMenu_Ribbon.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            NewTool2,
            SaveTool2,
            DeleteTool2,
            PrintTool2,
            PrintPreviewTool2,
            ExitTool1});
            FileMenu_Ribbon.ForceApplyResources = "SharedPropsInternal";
            EditMenu_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(EditMenu_Ribbon.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            CutTool2.InstanceProps.IsFirstInGroup = true;
            EditMenu_Ribbon.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            UndoTool2,
            CutTool2,
            CopyTool2,
            PasteTool2});
            EditMenu_Ribbon.ForceApplyResources = "SharedPropsInternal";
            HelpMenu_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(HelpMenu_Ribbon.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            HelpMenu_Ribbon.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            AboutTool1});
            HelpMenu_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image = 0;
            NewTool_Ribbon.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image = 0;
            NewTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(NewTool_Ribbon.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            NewTool_Ribbon.SharedPropsInternal.Visible = false;
            NewTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image = 2;
            SaveTool_Ribbon.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image = 2;
            SaveTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(SaveTool_Ribbon.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            SaveTool_Ribbon.SharedPropsInternal.Enabled = false;
            SaveTool_Ribbon.SharedPropsInternal.Visible = false;
            SaveTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = 3;
            DeleteTool_Ribbon.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = 3;
            DeleteTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(DeleteTool_Ribbon.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            DeleteTool_Ribbon.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            DeleteTool_Ribbon.SharedPropsInternal.Visible = false;
            DeleteTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(ExitTool_Ribbon.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            ExitTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = 4;
            CutTool_Ribbon.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = 4;
            CutTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(CutTool_Ribbon.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            CutTool_Ribbon.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            CutTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = 5;
            CopyTool_Ribbon.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = 5;
            CopyTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(CopyTool_Ribbon.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            CopyTool_Ribbon.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            CopyTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = 6;
            PasteTool_Ribbon.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = 6;
            PasteTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(PasteTool_Ribbon.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            PasteTool_Ribbon.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            PasteTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(AboutTool_Ribbon.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            AboutTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = 8;
            PrintTool_Ribbon.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = 8;
            PrintTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(PrintTool_Ribbon.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            PrintTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = 7;
            PrintPreviewTool_Ribbon.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = 7;
            PrintPreviewTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(PrintPreviewTool_Ribbon.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            PrintPreviewTool_Ribbon.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            PrintPreviewTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            ToolsMenu_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(ToolsMenu_Ribbon.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            CustomizeTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            ToolsMenu_Ribbon.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            CustomizeTool1,
            SaveCustomTool1,
            TransUIUtilTool,
            RefreshTranslationTool,
            OptionsTool1,
            ResetLayoutsTool1});
            ToolsMenu_Ribbon.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(SaveCustomTool_Ribbon.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            SaveCustomTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            CustomizeTool_Ribbon.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(CustomizeTool_Ribbon.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            CustomizeTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(logoTool1.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            logoTool1.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(TransUIUtilTool_Ribbon.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            TransUIUtilTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(RefreshTranslationTool_Ribbon.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            RefreshTranslationTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(OptionsTool_Ribbon.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            OptionsTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = ((object)(resources.GetObject("appearance17.Image")));
            PrimarySearchTool_Ribbon.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            PrimarySearchTool_Ribbon.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            resources.ApplyResources(ResetLayoutsTool_Ribbon.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            ResetLayoutsTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            NewMenuTool_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            NewMenuTool_Ribbon.InstanceProps.Visible = Infragistics.Win.DefaultableBoolean.False;
            NewMenuTool_Ribbon.SharedPropsInternal.Visible = false;
            resources.ApplyResources(NavigationTool_Ribbon.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            NavigationTool_Ribbon.ForceApplyResources = "SharedPropsInternal";
            ViewMenu_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(ViewMenu_Ribbon.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            ViewMenu_Ribbon.SharedPropsInternal.Visible = false;
            ViewMenu_Ribbon.ForceApplyResources = "SharedPropsInternal";
            FavoritesMenu_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(FavoritesMenu_Ribbon.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            FavoritesMenu_Ribbon.SharedPropsInternal.Visible = false;
            FavoritesMenu_Ribbon.ForceApplyResources = "SharedPropsInternal";
            ActionsMenu_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(ActionsMenu_Ribbon.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            ActionsMenu_Ribbon.SharedPropsInternal.Visible = false;
            ActionsMenu_Ribbon.ForceApplyResources = "SharedPropsInternal";
            SaveMenuTool_Ribbon.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            SaveMenuTool_Ribbon.SharedPropsInternal.Visible = false;
            resources.ApplyResources(UndoTool1_Ribbon.SharedPropsInternal, "buttonTool44.SharedPropsInternal");
            UndoTool1_Ribbon.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            UndoTool1_Ribbon.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            FileMenu_Ribbon,
            EditMenu_Ribbon,
            HelpMenu_Ribbon,
            NewTool_Ribbon,
            SaveTool_Ribbon,
            DeleteTool_Ribbon,
            ExitTool_Ribbon,
            CutTool_Ribbon,
            CopyTool_Ribbon,
            PasteTool_Ribbon,
            AboutTool_Ribbon,
            PrintTool_Ribbon,
            PrintPreviewTool_Ribbon,
            ToolsMenu_Ribbon,
            SaveCustomTool_Ribbon,
            CustomizeTool_Ribbon,
            logoTool1,
            TransUIUtilTool_Ribbon,
            RefreshTranslationTool_Ribbon,
            OptionsTool_Ribbon,
            PrimarySearchTool_Ribbon,
            ResetLayoutsTool_Ribbon,
            NewMenuTool_Ribbon,
            NavigationTool_Ribbon,
            ViewMenu_Ribbon,
            FavoritesMenu_Ribbon,
            ActionsMenu_Ribbon,
            SaveMenuTool_Ribbon,
            UndoTool1_Ribbon});
            // 
            // _GetRequestEntryForm_Toolbars_Dock_Area_Left
            // 
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 52);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left.Name = "_GetRequestEntryForm_Toolbars_Dock_Area_Left";
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 462);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _GetRequestEntryForm_Toolbars_Dock_Area_Right
            // 
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(858, 52);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right.Name = "_GetRequestEntryForm_Toolbars_Dock_Area_Right";
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 462);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _GetRequestEntryForm_Toolbars_Dock_Area_Top
            // 
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top.Name = "_GetRequestEntryForm_Toolbars_Dock_Area_Top";
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(858, 52);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _GetRequestEntryForm_Toolbars_Dock_Area_Bottom
            // 
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 514);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom.Name = "_GetRequestEntryForm_Toolbars_Dock_Area_Bottom";
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(858, 0);
            this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(704, 461);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            dockAreaPane1.Size = new System.Drawing.Size(858, 461);
            // 
            // baseDockManager
            // 
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _GetRequestEntryFormUnpinnedTabAreaLeft
            // 
            this._GetRequestEntryFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._GetRequestEntryFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._GetRequestEntryFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 52);
            this._GetRequestEntryFormUnpinnedTabAreaLeft.Name = "_GetRequestEntryFormUnpinnedTabAreaLeft";
            this._GetRequestEntryFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._GetRequestEntryFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 462);
            this._GetRequestEntryFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _GetRequestEntryFormUnpinnedTabAreaRight
            // 
            this._GetRequestEntryFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._GetRequestEntryFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._GetRequestEntryFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(858, 52);
            this._GetRequestEntryFormUnpinnedTabAreaRight.Name = "_GetRequestEntryFormUnpinnedTabAreaRight";
            this._GetRequestEntryFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._GetRequestEntryFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 462);
            this._GetRequestEntryFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _GetRequestEntryFormUnpinnedTabAreaTop
            // 
            this._GetRequestEntryFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._GetRequestEntryFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._GetRequestEntryFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 52);
            this._GetRequestEntryFormUnpinnedTabAreaTop.Name = "_GetRequestEntryFormUnpinnedTabAreaTop";
            this._GetRequestEntryFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._GetRequestEntryFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(858, 0);
            this._GetRequestEntryFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _GetRequestEntryFormUnpinnedTabAreaBottom
            // 
            this._GetRequestEntryFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._GetRequestEntryFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._GetRequestEntryFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 514);
            this._GetRequestEntryFormUnpinnedTabAreaBottom.Name = "_GetRequestEntryFormUnpinnedTabAreaBottom";
            this._GetRequestEntryFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._GetRequestEntryFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(858, 0);
            this._GetRequestEntryFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _GetRequestEntryFormAutoHideControl
            // 
            this._GetRequestEntryFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._GetRequestEntryFormAutoHideControl.Location = new System.Drawing.Point(21, 57);
            this._GetRequestEntryFormAutoHideControl.Name = "_GetRequestEntryFormAutoHideControl";
            this._GetRequestEntryFormAutoHideControl.Owner = this.baseDockManager;
            this._GetRequestEntryFormAutoHideControl.Size = new System.Drawing.Size(12, 369);
            this._GetRequestEntryFormAutoHideControl.TabIndex = 10;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(858, 461);
            this.dockableWindow3.TabIndex = 47;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow3);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 52);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(858, 466);
            this.windowDockingArea2.TabIndex = 42;
            // 
            // GetRequestEntryForm
            // 
            this.ClientSize = new System.Drawing.Size(858, 534);
            this.Controls.Add(this._GetRequestEntryFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._GetRequestEntryFormUnpinnedTabAreaTop);
            this.Controls.Add(this._GetRequestEntryFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._GetRequestEntryFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._GetRequestEntryFormUnpinnedTabAreaRight);
            this.Controls.Add(this._GetRequestEntryForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GetRequestEntryForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GetRequestEntryForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._GetRequestEntryForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "GetRequestEntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.dockableWindow3.ResumeLayout(false);
            this.windowDockingArea2.ResumeLayout(false);
            this.ResumeLayout(false);

        }		
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
		public static void Main()
		{
		}
		
		#endregion Windows Form Designer generated code
		
		#region Method and delegate overrides		

        /// <summary>
        /// This method will be called when this instance of this object
        /// called with LaunchForm(LaunchFormOptions).
        /// </summary>
        /// <param name="options"></param>
        protected override void LaunchForm(Object options)
        {
		    // This local is read here only for IsModal; it is null when options isn't a
		    // LaunchFormOptions.
		    Ice.Lib.Framework.LaunchFormOptions LaunchFormOpts = options as Ice.Lib.Framework.LaunchFormOptions;
			try
			{
				if (options != null)
				{
					//check to see if we got GetRequestArgs passed in from the menu item
					if (options is GetRequestArgs)
					{
						reqArgs = options as GetRequestArgs;
					}
					if (options is GetRequestExtendedArgs)
					{
						reqExtArgs = options as GetRequestExtendedArgs;
					}
				}
				// The modal choice applies only when request args arrived; every other launch is
				// shown modelessly.
				if ((reqArgs != null) || (reqExtArgs != null))
				{
					if (LaunchFormOpts.IsModal)
					{
						// ShowDialog blocks until the form closes, so the Dispose that follows
						// runs after the user is finished.
						ShowDialog();
						Dispose();
					}
					else
					{
						Show();
					}
				}
				else
				{
					Show();
				}
			}
			catch (Exception e)
			{
                // Any failure while reading options or showing the form is reported, not rethrown.
                ExceptionBox.Show(e);
			}
		}

		protected override void OnFormLoaded()
		{
            // Set when the launch string is recognised; it forces RowRules and skips the
            // search-options branch.
            bool modeHack = false;
			// The "RefreshTool" button is disabled before base loading runs.
			baseToolbarsManager.Tools["RefreshTool"].SharedProps.Enabled = false;
			base.OnFormLoaded();

            Ice.Core.Session session = this.Session as Ice.Core.Session;
		    // A session employee is filled in, validated and locked, and focus goes straight to
		    // the job number.
		    if (session != null && !string.IsNullOrEmpty(session.EmployeeID)) {
				mainPanel1.detailPanel1.tbxEmployeeID.Text = session.EmployeeID;
				trans.OnValidateKeyField(mainPanel1.detailPanel1.tbxEmployeeID);
				trans.DisableEmployeeFields();
				mainPanel1.detailPanel1.tbxJobNum.Focus();
			}


            if ((LaunchFormOpts != null) && (LaunchFormOpts.ValueIn != null) && (LaunchFormOpts.ValueIn.ToString().Contains("Launched-From-KMES")))
            {
                // For "Launched-From-KMES~E1~J100~2~30" this gives five parts: employee E1, job
                // J100, assembly 2, operation 30.
                string[] msgIn = LaunchFormOpts.ValueIn.ToString().Split('~');
                // The prefix must be the first part, in any letter case, and there must be at
                // least five parts; otherwise the string is ignored.
                if ((msgIn.Length >= 5) && (msgIn[0].Equals("Launched-From-KMES", StringComparison.OrdinalIgnoreCase)))
                {
                    // put passed value in reqExtArgs 
                    string empID = msgIn[1];
                    string jobnum = msgIn[2];
                    int asmSeq = 0;
                    // A part that isn't a number leaves the sequence at 0; for example "x" as the
                    // assembly gives assembly 0.
                    int.TryParse(msgIn[3], out asmSeq);
                    int oprSeq = 0;
                    int.TryParse(msgIn[4], out oprSeq);
                    reqExtArgs = new GetRequestExtendedArgs(empID, jobnum, asmSeq, oprSeq, "MES", true);
                    modeHack = true;
                }
            }

			// The Sender cast throws if the sender doesn't implement ILaunch.
			if ((modeHack) || ((LaunchFormOpts != null) && (LaunchFormOpts.Sender != null)  && (((ILaunch) LaunchFormOpts.Sender).WhoAmI == "Erp.Menu.Mes")))
			{
				trans.RowRules();
			}

			// See if SearchOptions are passed in form the Form Designer
			if ((!modeHack) && (LaunchFormOpts != null) && (LaunchFormOpts.NeedsSearchOptions))
			{
                // With search options, ValueIn is taken as the employee ID and validated.
                mainPanel1.detailPanel1.tbxEmployeeID.Text = LaunchFormOpts.ValueIn.ToString();
				trans.OnValidateKeyField(mainPanel1.detailPanel1.tbxEmployeeID);
			}

            // If both kinds of args are present, both are processed, and the extended args run
            // second, so their job and sequences are applied last.
            if (reqArgs != null)
            {

                processArgs(reqArgs.employeeID, reqArgs.jobNumber, reqArgs.assemblySeq, reqArgs.operationSeq, "");
            }

            if (reqExtArgs != null)
            {
                processArgs(reqExtArgs.employeeID, reqExtArgs.jobNumber, reqExtArgs.assemblySeq, reqExtArgs.operationSeq, reqExtArgs.whoCalledMe);
            }

		}

        private void Undo()
        {
			try
			{
                // Undo errors are shown to the user instead of propagating.
                trans.OnUndo();
			}
			catch (Exception ex)
			{
				ExceptionBox.Show(ex);
			}
        }

        protected override void OnClickUndo()
        {
            this.Undo();
        }

        protected override void OnClickClear()
        {
			try
			{
                // get current employeeID for next request
                string empId = trans.EmployeeID;
				// The employee box is emptied only when the clear reports success.
				if (trans.OnClearDataSets())
				{
                    mainPanel1.detailPanel1.tbxEmployeeID.Text = "";
					mainPanel1.detailPanel1.tbxEmployeeID.Focus();
				}
                // MES launches put back the employee captured before the clear and validate it
                // again; if that fails, the form closes.
                if ((LaunchFormOpts != null) && (LaunchFormOpts.Sender != null) && (((ILaunch) LaunchFormOpts.Sender).WhoAmI == "Erp.Menu.Mes"))
                {
                    mainPanel1.detailPanel1.tbxEmployeeID.Text = empId;
                    try
                    {
                        trans.OnValidateKeyField(mainPanel1.detailPanel1.tbxEmployeeID);
                        mainPanel1.detailPanel1.tbxJobNum.Focus();
                    }
                    catch (System.Exception ex)
                    {
                        Ice.Lib.ExceptionBox.Show(ex);
                        this.Close();
                    }
                }
			}
			catch (Exception ex)
			{
				// Also catches errors from the MES sender cast.
				ExceptionBox.Show(ex);
			}
        }

        /// <summary>
        /// Occurs when a key field is validated.
        /// </summary>
        private void keyFieldValidating(object sender, CancelEventArgs e)
        {
            try
            {
                // A false result cancels the focus change; an exception shows a message but leaves
                // Cancel false, so focus can still move.
                e.Cancel = !trans.OnValidateKeyField(mainPanel1.detailPanel1.tbxEmployeeID);
            }
            catch (Exception exception)
            {
                Ice.Lib.ExceptionBox.Show(exception);
            }
        }

        protected override void SetDisplay()
        {
            base.SetDisplay();
            this.SetupCombos();
            // New and Save are switched off after base.SetDisplay, so these settings are the last
            // ones applied on each refresh.
            this.trans.TC["NewTool"].SharedProps.Enabled = false;
            this.trans.TC["SaveTool"].SharedProps.Enabled = false;
        }

        /// <summary>
        /// Occurs when the form is close
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
				// The close goes ahead only when the transaction's close update returns true.
				if (!(trans.OnCloseUpdate()))
				{
						e.Cancel = true;
				}
				else
				{
					base.OnClosing(e);
				}
            }
            catch (BusinessObjectException ex)
            {
                // A BusinessObjectException keeps the form open; other exception types are not
                // caught here.
                e.Cancel = true;
                ExceptionBox.Show(ex);
            }
        }


		private void GrdList_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
		{
			e.Cancel = true;
		}
		
		protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions opts)
		{
			// The search options are ignored; the click is always passed on as the "view.JobNum"
			// action.
			trans.doClickAction("view.JobNum");
		}
		
		private void Ctl_GotFocus(object sender, System.EventArgs e)
		{
			_ctlInFocus = ((System.Windows.Forms.Control)(sender));
		}


		private void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// get current employeeID for next request
			string empId = trans.EmployeeID;
			// With an employee loaded, Cancel clears the data and reloads that employee for the
			// next request; with none, it closes the form.
			if (empId.Length > 0)
			{
				trans.OnClearDataSets();
				mainPanel1.detailPanel1.tbxEmployeeID.Text = empId;
				try
				{
					trans.OnValidateKeyField(mainPanel1.detailPanel1.tbxEmployeeID);
				}
				catch (System.Exception ex)
				{
					Ice.Lib.ExceptionBox.Show(ex);
					// After a failed revalidation the form is closed, and the focus call below
					// still runs.
					Close();
				}
				mainPanel1.detailPanel1.tbxJobNum.Focus();
			}
			else
			{
				Close();
			}
		}

		private void processArgs(string empID, string jobNumber, int assemblySeq, int operationSeq, string whoCalledMe)
		{
		
		    // An empty employee ID skips everything, because the job and sequences are set only
		    // after the employee validates.
		    if (!String.IsNullOrEmpty(empID))
			{
				mainPanel1.detailPanel1.tbxEmployeeID.Text = empID;
				try
				{
					trans.OnValidateKeyField(mainPanel1.detailPanel1.tbxEmployeeID);
				}
				catch (System.Exception ex)
				{
					// A failed employee validation clears the data sets and closes the form.
					Ice.Lib.ExceptionBox.Show(ex);
					trans.OnClearDataSets();
					Close();
					return;
				}
                try
                {
                    if (!String.IsNullOrEmpty(jobNumber))
                    {
                        // An empty job number leaves the transaction's current job as it is.
                        trans.JobNumber = jobNumber;
					}
                    // Values of -1 or lower mean "leave as is"; 0 is a valid sequence, so
                    // assemblySeq 0 is applied.
                    if (assemblySeq > -1)
                    {
                        trans.AssemblySeq = assemblySeq;
					}
                    if (operationSeq > -1)
                    {
                        trans.OprSeq = operationSeq;
                    }

			  }
			  catch
			  {
			  }
			}

        }

        private void SetupCombos()
        {
            // The UOM combo is hidden and serves only as the value list for the grid's
            // RequestQtyUOM column in band 0.
            this.mainPanel1.detailPanel1.cbouom.Visible = false;
            this.mainPanel1.detailPanel1.grdRequestLines.DisplayLayout.Bands[0].Columns["RequestQtyUOM"].ValueList = this.mainPanel1.detailPanel1.cbouom;
			
        }

		private void trans_SetJobNumFocus()
		{
			// Runs when the transaction raises SetJobNumFocus, which setDelegates wired up.
			this.mainPanel1.detailPanel1.tbxJobNum.Focus();
		}
		#endregion Event Handlers
        
    }
}
