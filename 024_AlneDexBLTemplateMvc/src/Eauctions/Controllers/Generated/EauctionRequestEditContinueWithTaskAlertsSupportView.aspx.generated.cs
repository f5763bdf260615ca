/*
 * Builds and serves a confirmation screen titled "Confirmation", which shows an included
 * approval-workflow tree view above a Cancel button and a Confirm button. The element tree is
 * built by a chain of lazy Initialize methods, each of which creates one node, sets its parent,
 * creates its children and adds them. InitializeElements starts the chain and stores the finished
 * form in ViewData for the view to render. The Index, Confirm and Cancel GET actions all follow
 * the same path: close the modal if there is no model, check credits, run the before-meta-action,
 * render through a virtual Internal method, run the after-meta-action, and record the credit view
 * if the action succeeded.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Converters;
    using Fenlalio.CommonLibrary.MvcBase.Clients;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DataSources;
    using Fenlalio.CommonLibrary.MvcLib.DataSources.Options;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Bundling;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid.Options;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid.Table;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.TreeView;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewLayouts;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid.Decorators;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid.Options;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Grid.Table;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.Amending;
    
    /// <summary>
    /// Abstract base for the concrete controller, which overrides the virtual Initialize and
    /// Internal methods to change single elements or action results. The model type
    /// EAuctionRequestEditModel is shared with the included tree view through its model creator.
    /// </summary>
    public abstract class EauctionRequestEditContinueWithTaskAlertsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>
    {
        #region Constants

        /// <summary>
        /// Area used for routing the button triggers and for the AreaName override; it must match
        /// the area folder in VIEW_NAME.
        /// </summary>
        private const string AREA_NAME = "Eauctions";
        /// <summary>
        /// Controller name used both in the button triggers and in credit recording, so renaming it
        /// here moves both.
        /// </summary>
        private const string CONTROLLER_NAME = "EauctionRequestEditContinueWithTaskAlertsSupport";
        /// <summary>
        /// Full virtual path of the view returned by every action, so the view is resolved
        /// independently of the action name.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Eauctions/Views/EAuctionRequestEdit/EauctionRequestEditContinueWithTaskAlertsSupportView.aspx";

        #endregion

        #region Fields

        // Main container
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm = null;

        // View elements
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainContent = null;

        /// <summary>
        /// Each element below is kept in a field so that its Initialize method can build it only
        /// once, and so that CleanElements can drop it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblMainContentTrRow1 = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblMainContentTrRow1TdCell1 = null;

        /// <summary>
        /// Fieldset holding the whole confirmation region; it carries the legend, title and help
        /// text.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRegionP2Gen = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsRegionP2GenTblMain = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell = null;

        /// <summary>
        /// Include that embeds another controller's tree view; its generic arguments are the
        /// included controller, its model and this screen's model.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel> _incEauctionRequestEditTreeView = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsRegionP2GenTblMainTrRow2 = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsRegionP2GenTblMainTrRow2TdCell1 = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen = null;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirmGen = null;

        /// <summary>
        /// Raw page state passed to Index, holding the selected tab and expanded rows; it is
        /// exposed through IndexState.
        /// </summary>
        private string _indexState;

        /// <summary>
        /// Cached breadcrumb list, filled on the first call to BreadCrumbAvailabledScreenCodes.
        /// </summary>
        private List<string> availableScreenCodes;

        #endregion

        #region Constructor

        /// <summary>
        /// Protected so that only a derived controller can be created; it does nothing, because all
        /// setup happens in InitializeElements and in the model hooks.
        /// </summary>
        protected EauctionRequestEditContinueWithTaskAlertsSupportControllerGenerated()
        {
        }

        #endregion
        
        /// <summary>
        /// Release name reported to the base class; the credit calls in the actions pass the same
        /// "BusinessLine" value as a literal.
        /// </summary>
        public override string ReleaseName
        { 
            get { return "BusinessLine"; } 
        }
        
        public override string AreaName
        { 
            get { return AREA_NAME; } 
        }

        public override string ControllerName
        {
            get { return CONTROLLER_NAME; }
        }

        public override string ViewName
        {
            get { return VIEW_NAME; }
        }

        /// <summary>
        /// Screen code that prefixes each credit-view key. For example, Index records
        /// "BusinessLine.Eauctions.EauctionRequestEditContinueWithTaskAlerts.EauctionRequestEditContinueWithTaskAlertsSupport.Index".
        /// </summary>
        public override string ScreenCode
        { 
           get { return "BusinessLine.Eauctions.EauctionRequestEditContinueWithTaskAlerts"; }
        }

        #region Init value passhtrough member variables

        /// <summary>
        /// Page state index - selected tab and expanded rows information
        /// Accessible from View and Controller
        /// </summary>
        public string IndexState
        {
            get
            {
                // Returns whatever Index last stored, or null before Index has run.
                return this._indexState;
            }
            set
            {
                // Setting this changes the state the view reads, but a later call to Index
                // overwrites it with the request's state argument.
                this._indexState = value;
            }
        }
        
		#endregion

        #region Breadcrumbs

        /// <summary>
        /// Returns the screen codes which will be available for breadcrumb navigation
        /// </summary>
        /// <returns>The screen codes</returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built once per controller instance; after that the same instance is
            // returned, so a caller that changes it also changes what later calls return.
            if (this.availableScreenCodes == null)
            {
                this.availableScreenCodes = new List<string>();
                // Five screen codes are added, and breadcrumb navigation back to these screens is
                // allowed from this one.
                this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
			
			    this.availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
			
			    this.availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
			
			    this.availableScreenCodes.Add("Marketplace.Common.WorkArea");
			
			    // Includes the request-edit screen itself, which this confirmation screen belongs
			    // to.
			    this.availableScreenCodes.Add("BusinessLine.Eauctions.EAuctionRequestEdit");
			
            }

            return this.availableScreenCodes;
        }

        #endregion


        #region Initialize view elements

        /// <summary>
        /// Initialized the UI elements of the controller that inherits this class
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Lazy guard: a second call does nothing while the form exists, so an action that
            // calls InitializeElements again reuses the same tree.
            if (this._frmMainForm == null)
            {
                // The form field is assigned before the child initializer runs, because the child
                // reads this field as its ParentElement; reversing the order would give the table
                // a null parent.
                this._frmMainForm = new MVCViewForm();
                this._frmMainForm.Controller = this;
                this._frmMainForm.Id = "frmMainForm";

				
                // The child collection must exist before the add below, or the add would fail on a
                // null collection.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Main form elements initialization
                this.InitializeMainFormMainContentElement();
				// The table is added only after its own initializer has filled the field;
				// otherwise a null element would be added.
				this._frmMainForm.ChildElements.Add(this._frmMainFormTblMainContent);

                // The view reads the form from ViewData under this key, which matches the form Id.
                base.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

		
		
        /// <summary>
        /// Initializes the element MainFormMainContentElement
        /// </summary>
        public virtual void InitializeMainFormMainContentElement()
        {
            // Same pattern as the form: build once, assign the field, then build the children.
            if (this._frmMainFormTblMainContent == null)
            {
                this._frmMainFormTblMainContent = new MVCViewTable();
                this._frmMainFormTblMainContent.Controller = this;
                this._frmMainFormTblMainContent.Id = "frmMainForm_tblMainContent";
                // "Form" is the CSS class shared with the inner region table.
                this._frmMainFormTblMainContent.CssClass = "Form";
                this._frmMainFormTblMainContent.ParentElement = this._frmMainForm;

                // Child Elements Collection
                this._frmMainFormTblMainContent.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The row is built first and then added, so the table owns exactly one row here.
                this.InitializeMainFormMainContentRow1Element();
				this._frmMainFormTblMainContent.ChildElements.Add(this._frmMainFormTblMainContentTrRow1);
            }
        }

        /// <summary>
        /// Initializes the element MainFormMainContentRow1Element
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Element()
        {
            // Rows use a Cells collection instead of ChildElements, so cells are added through
            // Cells.
            if (this._frmMainFormTblMainContentTrRow1 == null)
            {
                this._frmMainFormTblMainContentTrRow1 = new MVCViewTableRow();
                this._frmMainFormTblMainContentTrRow1.Controller = this;
                this._frmMainFormTblMainContentTrRow1.Id = "frmMainForm_tblMainContent_trRow1";
                this._frmMainFormTblMainContentTrRow1.ParentElement = this._frmMainFormTblMainContent;
				
                // Cell Elements Collection
                this._frmMainFormTblMainContentTrRow1.Cells = new MVCViewTableCellCollection();

                // One cell holds the whole fieldset region.
                this.InitializeMainFormMainContentRow1Cell1Element();
				this._frmMainFormTblMainContentTrRow1.Cells.Add(this._frmMainFormTblMainContentTrRow1TdCell1);

            }
        }

        /// <summary>
        /// Initializes the element MainFormMainContentRow1Cell1Element
        /// </summary>
        public virtual void InitializeMainFormMainContentRow1Cell1Element()
        {
            // The cell's parent is the row field, which the calling row initializer has already
            // assigned.
            if (this._frmMainFormTblMainContentTrRow1TdCell1 == null)
            {
                this._frmMainFormTblMainContentTrRow1TdCell1 = new MVCViewTableCell();
                this._frmMainFormTblMainContentTrRow1TdCell1.Controller = this;
                this._frmMainFormTblMainContentTrRow1TdCell1.Id = "frmMainForm_tblMainContent_trRow1_tdCell1";
                this._frmMainFormTblMainContentTrRow1TdCell1.ParentElement = this._frmMainFormTblMainContentTrRow1;
				
                // Child Elements Collection
                this._frmMainFormTblMainContentTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The fieldset built here becomes the cell's only child.
                this.InitializeRegionP2GenElement();
				this._frmMainFormTblMainContentTrRow1TdCell1.ChildElements.Add(this._fdsRegionP2Gen);

            }
        }

        /// <summary>
        /// Initializes the element RegionP2GenElement
        /// </summary>
        public virtual void InitializeRegionP2GenElement()
        {
            if (this._fdsRegionP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same "Confirmation" text.
                var txtLegend_fdsRegionP2Gen = new StringValueWrapper("Confirmation");
                // The constructor argument is the element's screen-element code, which the same
                // code prefix plus a suffix reuses below for the help-text sentence.
                this._fdsRegionP2Gen = new MVCViewFieldSet("BusinessLine.Eauctions.EauctionRequestEditContinueWithTaskAlerts.fdsRegionP2Gen");
                this._fdsRegionP2Gen.Controller = this;
                this._fdsRegionP2Gen.Id = "fdsRegionP2Gen";
                this._fdsRegionP2Gen.ParentElement = this._frmMainFormTblMainContentTrRow1TdCell1;
                this._fdsRegionP2Gen.HelpText = txtLegend_fdsRegionP2Gen;
                this._fdsRegionP2Gen.Title = txtLegend_fdsRegionP2Gen;
                this._fdsRegionP2Gen.Legend = txtLegend_fdsRegionP2Gen;
                // Sentence code for the help text, separate from the literal legend text above.
                this._fdsRegionP2Gen.SentenceCode = "BusinessLine.Eauctions.EauctionRequestEditContinueWithTaskAlerts.fdsRegionP2Gen.ScreenElementHelpText";
                
                // Child Elements Collection
                this._fdsRegionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The inner table holds both content rows of the region.
                this.InitializeRegionP2GenMainElement();
				this._fdsRegionP2Gen.ChildElements.Add(this._fdsRegionP2GenTblMain);
            }
        }

        /// <summary>
        /// Initializes the element RegionP2GenMainElement
        /// </summary>
        public virtual void InitializeRegionP2GenMainElement()
        {
            if (this._fdsRegionP2GenTblMain == null)
            {
                // Same lazy build as the outer table; its parent is the fieldset.
                this._fdsRegionP2GenTblMain = new MVCViewTable();
                this._fdsRegionP2GenTblMain.Controller = this;
                this._fdsRegionP2GenTblMain.Id = "fdsRegionP2Gen_tblMain";
                this._fdsRegionP2GenTblMain.CssClass = "Form";
                this._fdsRegionP2GenTblMain.ParentElement = this._fdsRegionP2Gen;

                // Child Elements Collection
                this._fdsRegionP2GenTblMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Row order sets the display order: the tree-view row is added first and appears
                // above the button row.
                this.InitializeRegionP2GenMainEauctionRequestEditTreeViewRowElement();
				this._fdsRegionP2GenTblMain.ChildElements.Add(this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow);
                // The button row is added second, so the buttons appear below the tree view.
                this.InitializeRegionP2GenMainRow2Element();
				this._fdsRegionP2GenTblMain.ChildElements.Add(this._fdsRegionP2GenTblMainTrRow2);
            }
        }

        /// <summary>
        /// Initializes the element RegionP2GenMainEauctionRequestEditTreeViewRowElement
        /// </summary>
        public virtual void InitializeRegionP2GenMainEauctionRequestEditTreeViewRowElement()
        {
            if (this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow == null)
            {
                // Row that holds only the tree-view cell.
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow = new MVCViewTableRow();
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow.Controller = this;
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow.Id = "fdsRegionP2Gen_tblMain_trEauctionRequestEditTreeViewRow";
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow.ParentElement = this._fdsRegionP2GenTblMain;
				
                // Cell Elements Collection
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow.Cells = new MVCViewTableCellCollection();

                // The cell is built and then added as the row's single cell.
                this.InitializeRegionP2GenMainEauctionRequestEditTreeViewRowTreeViewCellElement();
				this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow.Cells.Add(this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell);

            }
        }

        /// <summary>
        /// Initializes the element RegionP2GenMainEauctionRequestEditTreeViewRowTreeViewCellElement
        /// </summary>
        public virtual void InitializeRegionP2GenMainEauctionRequestEditTreeViewRowTreeViewCellElement()
        {
            if (this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell == null)
            {
                // Cell that hosts the include.
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell = new MVCViewTableCell();
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell.Controller = this;
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell.Id = "fdsRegionP2Gen_tblMain_trEauctionRequestEditTreeViewRow_tdTreeViewCell";
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell.ParentElement = this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow;
                // The cell spans three columns, so the tree view takes the full width of the
                // region table.
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper((3));
                // Child Elements Collection
                this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The include is built first and then added; its ParentElement is this cell, which
                // is already assigned above.
                this.InitializeEauctionRequestEditTreeViewElement();
				this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell.ChildElements.Add(this._incEauctionRequestEditTreeView);
				this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell.ColumnSpan = new IntValueWrapper((3));
            }
        }

        /// <summary>
        /// Initializes the element EauctionRequestEditTreeViewElement
        /// </summary>
        public virtual void InitializeEauctionRequestEditTreeViewElement()
        {
            if (this._incEauctionRequestEditTreeView == null)
            {
                // The include is created with an empty string argument, and the settings below
                // configure which element it renders.
                this._incEauctionRequestEditTreeView = new MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Eauctions.Models.EAuctionRequestEditModel>("");
                this._incEauctionRequestEditTreeView.Controller = this;
                this._incEauctionRequestEditTreeView.Id = "incEauctionRequestEditTreeView";
                // Id and Name are both set to the same value, so the include can be looked up by
                // either one.
                this._incEauctionRequestEditTreeView.Name = "incEauctionRequestEditTreeView";
                this._incEauctionRequestEditTreeView.ParentElement = this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell;
                // Element id the included output renders into.
                this._incEauctionRequestEditTreeView.RenderElementId = "WorkflowInstance";
                // The model creator takes this.Model at build time, so Model must already be set
                // before InitializeElements runs, or the creator receives whatever Model held
                // then.
                this._incEauctionRequestEditTreeView.ModelCreator = new EAuctionRequestEditEauctionRequestEditTreeViewModelCreator(this.Model);
            }
        }

		
        /// <summary>
        /// Initializes the element RegionP2GenMainRow2Element
        /// </summary>
        public virtual void InitializeRegionP2GenMainRow2Element()
        {
            // Row that holds the button cell.
            if (this._fdsRegionP2GenTblMainTrRow2 == null)
            {
                this._fdsRegionP2GenTblMainTrRow2 = new MVCViewTableRow();
                this._fdsRegionP2GenTblMainTrRow2.Controller = this;
                this._fdsRegionP2GenTblMainTrRow2.Id = "fdsRegionP2Gen_tblMain_trRow2";
                this._fdsRegionP2GenTblMainTrRow2.ParentElement = this._fdsRegionP2GenTblMain;
				
                // Cell Elements Collection
                this._fdsRegionP2GenTblMainTrRow2.Cells = new MVCViewTableCellCollection();

                // One cell holds the button container.
                this.InitializeRegionP2GenMainRow2Cell1Element();
				this._fdsRegionP2GenTblMainTrRow2.Cells.Add(this._fdsRegionP2GenTblMainTrRow2TdCell1);

            }
        }

        /// <summary>
        /// Initializes the element RegionP2GenMainRow2Cell1Element
        /// </summary>
        public virtual void InitializeRegionP2GenMainRow2Cell1Element()
        {
            if (this._fdsRegionP2GenTblMainTrRow2TdCell1 == null)
            {
                // Cell that hosts the div holding the buttons.
                this._fdsRegionP2GenTblMainTrRow2TdCell1 = new MVCViewTableCell();
                this._fdsRegionP2GenTblMainTrRow2TdCell1.Controller = this;
                this._fdsRegionP2GenTblMainTrRow2TdCell1.Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1";
                this._fdsRegionP2GenTblMainTrRow2TdCell1.ParentElement = this._fdsRegionP2GenTblMainTrRow2;
				
                // Child Elements Collection
                this._fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The div built here becomes the cell's only child.
                this.InitializeRegionP2GenMainRow2Cell1ButtonsElement();
				this._fdsRegionP2GenTblMainTrRow2TdCell1.ChildElements.Add(this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons);

            }
        }

        /// <summary>
        /// Initializes the element RegionP2GenMainRow2Cell1ButtonsElement
        /// </summary>
        public virtual void InitializeRegionP2GenMainRow2Cell1ButtonsElement()
        {
            if (this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons == null)
            {
                // Div that holds the buttons in one line.
                this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = new MVCViewDiv();
                this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.Controller = this;
                this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.Id = "fdsRegionP2Gen_tblMain_trRow2_tdCell1_divButtons";
                // CSS class that lays out the buttons as a single line.
                this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.CssClass = "FenlalioButtonLine";
                this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ParentElement = this._fdsRegionP2GenTblMainTrRow2TdCell1;
                // Child Elements Collection
                this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // Cancel is added before Confirm, so Cancel is rendered first.
                this.InitializeCancelGenElement();
				this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(this._btnCancelGen);
                this.InitializeConfirmGenElement();
				this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons.ChildElements.Add(this._btnConfirmGen);
            }
        }

        /// <summary>
        /// Initializes the element CancelGenElement
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            if (this._btnCancelGen == null)
            {
                // The label wrapper is shared by HelpText, Title and Text.
                var txtLabel_btnCancelGen = new StringValueWrapper("Cancel");
                // The constructor argument is the button's screen-element code; the service
                // configuration call below uses a different, action-based key.
                this._btnCancelGen = new MVCViewButton("BusinessLine.Eauctions.EauctionRequestEditContinueWithTaskAlerts.btnCancelGen");
                this._btnCancelGen.Controller = this;
                this._btnCancelGen.Id = "btnCancelGen";
                this._btnCancelGen.ParentElement = this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
                this._btnCancelGen.HelpText = txtLabel_btnCancelGen;
                this._btnCancelGen.Title = txtLabel_btnCancelGen;
                this._btnCancelGen.Text = txtLabel_btnCancelGen;

                
                
                // To include the sentence into the required sentence bundles
                if (this._btnCancelGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var SentenceWrapper = this._btnCancelGen.Text as StringFormatValueWrapper;
                    foreach (var val in SentenceWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    this._btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Clicking calls this controller's Cancel action by AJAX GET and blocks the form
                // while the call runs. The verb must stay Get, because the Cancel action accepts
                // only GET.
                this._btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Cancel",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                    
                }); 
                // The key passed here is the same one the Cancel action checks for credits, so the
                // button's service configuration and the action gate stay tied to the same name.
                this.GetServiceActionConfiguration(new string[] { "EauctionRequestEditContinueWithTaskAlertsSupport.Cancel" }, this._btnCancelGen);
			}
		}
		/// <summary>
        /// Initializes the element ConfirmGenElement
        /// </summary>
        public virtual void InitializeConfirmGenElement()
        {
            if (this._btnConfirmGen == null)
            {
                // Same construction as Cancel, with its own label and element code.
                var txtLabel_btnConfirmGen = new StringValueWrapper("Confirm");
                this._btnConfirmGen = new MVCViewButton("BusinessLine.Eauctions.EauctionRequestEditContinueWithTaskAlerts.btnConfirmGen");
                this._btnConfirmGen.Controller = this;
                this._btnConfirmGen.Id = "btnConfirmGen";
                this._btnConfirmGen.ParentElement = this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons;
                this._btnConfirmGen.HelpText = txtLabel_btnConfirmGen;
                this._btnConfirmGen.Title = txtLabel_btnConfirmGen;
                this._btnConfirmGen.Text = txtLabel_btnConfirmGen;

                
                
                // To include the sentence into the required sentence bundles
                if (this._btnConfirmGen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var SentenceWrapper = this._btnConfirmGen.Text as StringFormatValueWrapper;
                    foreach (var val in SentenceWrapper.Values)
                    {
                        sentenceValues.Add(new
                        {
                            key = string.Empty,
                            value = val.HasValue ? val.Value : string.Empty
                        });
                    }
                    this._btnConfirmGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Calls the Confirm action by AJAX GET and blocks the form; the action accepts
                // only GET.
                this._btnConfirmGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Confirm",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Get
                    
                }); 
                // Uses the same key as the credit check in the Confirm action.
                this.GetServiceActionConfiguration(new string[] { "EauctionRequestEditContinueWithTaskAlertsSupport.Confirm" }, this._btnConfirmGen);
			}
		}
		/// <summary>
        /// Initializes UI elements
        /// </summary>
        public override void InitializeElements()
        {
            // The base elements are initialized first, then this screen's tree, then the after
            // hook, so the hook sees a complete tree.
            base.InitializeElements();

            this.InitializeMainFormElement();
            // Hook for adjusting the finished element tree.
            this.OnAfterInitializeElements();
        }
		
		/// <summary>
        /// Cleans up UI elements
        /// </summary>
        protected virtual void CleanElements()
        {
            // Resets the form fields so that the next InitializeElements builds a new tree instead
            // of reusing the old one.
            this._frmMainForm = null;
            this._frmMainFormTblMainContent = null;
            this._frmMainFormTblMainContentTrRow1 = null;
            this._frmMainFormTblMainContentTrRow1TdCell1 = null;
            this._fdsRegionP2Gen = null;
            this._fdsRegionP2GenTblMain = null;
            this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRow = null;
            this._fdsRegionP2GenTblMainTrEauctionRequestEditTreeViewRowTdTreeViewCell = null;
            this._fdsRegionP2GenTblMainTrRow2 = null;
            this._fdsRegionP2GenTblMainTrRow2TdCell1 = null;
            this._fdsRegionP2GenTblMainTrRow2TdCell1DivButtons = null;
            this._btnCancelGen = null;
            this._btnConfirmGen = null;
        }

        #endregion

		#region Default data
	

        /// <summary>
        /// Sets the default values for the model view properties
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Sets a default only when QuestionnaireActive has no value, so an existing true or
            // false is kept.
            if (!this.Model.QuestionnaireActive.HasValue)
            {
                this.Model.QuestionnaireActive.Value = false;
            }
        }
		
        /// <summary>
        /// Initializes the model attributes.
        /// This will initialize the model (or partial model) properties
        /// with the values from the session
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            
			// Each call assigns fresh, empty models to the current request, the e-auction request
			// and the data sheet, replacing any value these properties held before.
			this.Model.CurrentRequest.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureRequestModel();
			this.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
			this.Model.CurrentDataSheet.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestDataModel();
		}
        #endregion
		
		/// <summary>
        /// Populates the model with the form that was submited
        /// </summary>
        /// <param name="frmData">The form content</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }
		
        /// <summary>
        /// Updates the reference data version norm via the routing services
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
		
        /// <summary>
        /// Updates the extensible attributes in the manager storage
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {
        	
		}

        #region Main controller actions

        #region Index

        /// <summary>
        /// Index action - MODEL-DRIVEN-EDITOR
        /// </summary>
        /// <param name="state">The page state</param>
        /// <returns>The View as an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string state)
        {
            // The state is stored before any other check, so IndexState is set even when the model
            // is null and the modal is closed.
            _indexState = state;

            // Bound arguments and the context URL are processed only when model storage is
            // enabled.
            if (this.ModelStorageEnabled)
                {
                    this.ProcessIndexBoundArguments();
                    this.UpdateCurrentContextUrl();
                }
			// With no model there is nothing to render, so the modal is closed instead.
			if (Model == null)
            {
                return CloseModal();
            }
            // Result that is returned when the credit check or the before-meta-action fails on an
            // AJAX request, since those branches render nothing.
            ActionResult ret = new EmptyResult();
			// The credit key is the controller name plus the action. Without credits, the message
			// is added and the view is rendered again for a normal request.
			if (HasCreditsToPerformAction("EauctionRequestEditContinueWithTaskAlertsSupport.Index"))
			{
				// If the before-meta-action returns false, IndexInternal and the after-meta-action
				// are both skipped.
				if (ExecuteBeforeActionMetaAction("Index"))
	            {
					ret = this.IndexInternal();
	                ExecuteAfterActionMetaAction("Index");
					
	                // Credit is recorded only when the action succeeded, after the
	                // after-meta-action has run.
	                if (IsActionSuccesful())
	                {
		                // The recorded key is ScreenCode plus the controller and action suffix, as
		                // in the worked example on ScreenCode.
		                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EauctionRequestEditContinueWithTaskAlertsSupport.Index", CONTROLLER_NAME, "BusinessLine");
	                }
	            }
	            else
	            {
		            AddExecuteBeforeActionFailedMessage("Index");
					
					// For a normal request the elements are built so the view can render the
					// failure message; an AJAX request gets the empty result.
					if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ret = View(ViewName, Model);
                    }
	            }
			}
			else 
            {
			 	AddCreditsInsufficientMessage();
				 
				if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
			return ret;
        }

        /// <summary>
        /// Default rendering for Index: build the elements, set up the view actions, and return the
        /// fixed view with the model; override it to change what Index shows.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            this.InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the arguments bound to the Index action
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
        }


        #endregion

        #region Confirm

        /// <summary>
        /// Confirm action - MODEL-DRIVEN-EDITOR
        /// </summary>
        /// <returns>The View as an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Confirm()
        {
			// Confirm has no state argument and does no model-storage processing; otherwise it
			// follows the same gate as Index.
			if (Model == null)
            {
                return CloseModal();
            }
            ActionResult ret = new EmptyResult();
			// This key matches the one configured on the Confirm button.
			if (HasCreditsToPerformAction("EauctionRequestEditContinueWithTaskAlertsSupport.Confirm"))
			{
				// If this returns false, ConfirmInternal and the after-meta-action are skipped.
				if (ExecuteBeforeActionMetaAction("Confirm"))
	            {
					ret = this.ConfirmInternal();
	                ExecuteAfterActionMetaAction("Confirm");
					
	                // Credit is recorded only after a successful action.
	                if (IsActionSuccesful())
	                {
		                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EauctionRequestEditContinueWithTaskAlertsSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
	                }
	            }
	            else
	            {
		            AddExecuteBeforeActionFailedMessage("Confirm");
					
					// A normal request re-renders the view; an AJAX request gets the empty result.
					if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ret = View(ViewName, Model);
                    }
	            }
			}
			else 
            {
			 	AddCreditsInsufficientMessage();
				 
				if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
			return ret;
        }

        /// <summary>
        /// Returns the same view as Index; a derived controller overrides this method to make
        /// Confirm do its own work.
        /// </summary>
        protected virtual ActionResult ConfirmInternal()
        {
            this.InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
        }


        #endregion

        #region Cancel

        /// <summary>
        /// Cancel action - MODEL-DRIVEN-EDITOR
        /// </summary>
        /// <returns>The View as an ActionResult</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
			// Cancel follows the same gate as Confirm, with its own action name.
			if (Model == null)
            {
                return CloseModal();
            }
            ActionResult ret = new EmptyResult();
			// This key matches the one configured on the Cancel button.
			if (HasCreditsToPerformAction("EauctionRequestEditContinueWithTaskAlertsSupport.Cancel"))
			{
				// If this returns false, CancelInternal and the after-meta-action are skipped.
				if (ExecuteBeforeActionMetaAction("Cancel"))
	            {
					ret = this.CancelInternal();
	                ExecuteAfterActionMetaAction("Cancel");
					
	                // Credit is recorded only after a successful action.
	                if (IsActionSuccesful())
	                {
		                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EauctionRequestEditContinueWithTaskAlertsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
	                }
	            }
	            else
	            {
		            AddExecuteBeforeActionFailedMessage("Cancel");
					
					// A normal request re-renders the view; an AJAX request gets the empty result.
					if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        ret = View(ViewName, Model);
                    }
	            }
			}
			else 
            {
			 	AddCreditsInsufficientMessage();
				 
				if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    ret = View(ViewName, Model);
                }
            }
			return ret;
        }

        /// <summary>
        /// Returns the same view as Index; a derived controller overrides this method to make
        /// Cancel do its own work.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            this.InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
        }


        #endregion
        #endregion

        /// <summary>
        /// Gets a flag indicating whether this controller is SupportController
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                // Always true, which marks this controller to the base class as a support
                // controller.
                return true;
            }
        }
		
		
        #region Helper methods
		
        /// <summary>
        /// Gets the TreeView Controller from the EauctionRequestEditTreeView include
        /// </summary>
        /// <returns>Returns the EauctionRequestEditTreeViewController from the EauctionRequestEditTreeView include</returns>
        protected AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController GetEauctionRequestEditTreeViewController()
        {
            // Builds the include on demand, so this method can be called before
            // InitializeElements.
            if (this._incEauctionRequestEditTreeView == null)
            {
                this.InitializeEauctionRequestEditTreeViewElement();
            }

            // The included controller is loaded through the model creator only when it is missing,
            // so later calls reuse the same controller.
            if (this._incEauctionRequestEditTreeView.IncludedController == null)
            {
                this._incEauctionRequestEditTreeView.ModelCreator.LoadModel(this._incEauctionRequestEditTreeView);
            }
            
            // Returns whatever IncludedController holds after the load attempt.
            return this._incEauctionRequestEditTreeView.IncludedController;
        }
		#endregion
		
    }
}
