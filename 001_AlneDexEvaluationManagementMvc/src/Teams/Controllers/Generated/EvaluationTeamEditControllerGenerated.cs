/*
 * Builds the evaluation team edit screen as a tree of server-side view elements and serves its GET
 * and POST actions. Each Initialize…Element method creates its element only while the backing
 * field is null, sets its Id and ParentElement from the parent's field, then builds its children
 * and adds them. InitializeElements therefore walks the tree from the form downwards, and
 * CleanElements resets the fields so the tree can be built again. Create, Update and View build a
 * model from an init action and a perspective, call InitModel and render the view; in this class
 * InitModelInternal fetches the data from the Teams service. The perspective picks the title,
 * which buttons are visible, and the page and package ids. Save, AddRole and RemoveSelectedRoles
 * first load the posted form into the model, then pass the same credit and meta-action checks
 * before calling their overridable …Internal methods.
 */
#pragma warning disable RECS0165
#pragma warning disable 1591
#pragma warning disable RECS0026
#pragma warning disable RECS0022 // A catch clause that catches System.Exception and has an empty body

using System.Web.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.Teams.Controllers.Generated
{
    /// <summary>
    /// The base (generated) EvaluationTeamEditController MVC Controller.
    /// </summary>
	public abstract class EvaluationTeamEditControllerGenerated : AlneDex.EvaluationManagement.Mvc.EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditModel>
	{
        
        /// <summary>
        /// The name of the Area in which the controller is placed in.
        /// </summary>
        private const string AREA_NAME = "Teams";
        
        /// <summary>
        /// The name of the controller.
        /// </summary>
        private const string CONTROLLER_NAME = "EvaluationTeamEdit";
        
        /// <summary>
        /// The name of the Main (Default) View used by this controller.
        /// </summary>
        private const string VIEW_NAME = "EvaluationTeamEdit";
        
        /// <summary>
        /// The Current Perspective.
        /// </summary>
        private AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum? _currentPerspective;
        
        /// <summary>
        /// The Current Init Action.
        /// </summary>
        private AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum? _currentInitAction;
        




        /// <summary>
        /// The frmMainForm element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// The frmMainFormTblContainer element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainer;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow1TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow1TdCell1TblSubMenu element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
        
        /// <summary>
        /// The btnCancelGen element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
        
        /// <summary>
        /// The btnTopCreateButton element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopCreateButton;
        
        /// <summary>
        /// The btnTopUpdateButton element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopUpdateButton;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblForm element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
        
        /// <summary>
        /// The fdsGeneralDataP2Gen element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsGeneralDataP2Gen;
        
        /// <summary>
        /// The fdsGeneralDataP2GenTblGeneralDataTable element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsGeneralDataP2GenTblGeneralDataTable;
        
        /// <summary>
        /// The fdsGeneralDataP2GenTblGeneralDataTableTrRow1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsGeneralDataP2GenTblGeneralDataTableTrRow1;
        
        /// <summary>
        /// The fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1;
        
        /// <summary>
        /// The lblTeamNameGen element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblTeamNameGen;
        
        /// <summary>
        /// The fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2;
        
        /// <summary>
        /// The txtNameGen element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtNameGen;
        
        /// <summary>
        /// The fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
        
        /// <summary>
        /// The fdsRolesP2Gen element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsRolesP2Gen;
        
        /// <summary>
        /// The tblRolesTable element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRolesTable;
        
        /// <summary>
        /// The tblRolesTableTrRow1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRolesTableTrRow1;
        
        /// <summary>
        /// The tblRolesTableTrRow1TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRolesTableTrRow1TdCell1;
        
        /// <summary>
        /// The fltTeamRoles element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree _fltTeamRoles;
        
        /// <summary>
        /// The tblRolesTableTrRow2 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRolesTableTrRow2;
        
        /// <summary>
        /// The tblRolesTableTrRow2TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRolesTableTrRow2TdCell1;
        
        /// <summary>
        /// The tblRolesTableTrRow2TdCell1DivButtons element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblRolesTableTrRow2TdCell1DivButtons;
        
        /// <summary>
        /// The btnRemoveSelectedGen element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnRemoveSelectedGen;
        
        /// <summary>
        /// The btnAddRoleGen element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAddRoleGen;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow3 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTrRow3;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow3TdCell1 element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        
        /// <summary>
        /// The frmMainFormTblContainerTrRow3TdCell1DivDivButtons element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
        
        /// <summary>
        /// The btnCancel1Gen element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel1Gen;
        
        /// <summary>
        /// The btnCreateButton element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCreateButton;
        
        /// <summary>
        /// The btnUpdateButton element.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnUpdateButton;


        
        /// <summary>
        /// The Id of the Update Evaluation Team
        /// </summary>
        private System.Nullable<long> _updateEvaluationTeamId;
        
        /// <summary>
        /// The Id of the View Evaluation Team
        /// </summary>
        private System.Nullable<long> _viewEvaluationTeamId;
        
        /// <summary>
        /// The list of available screen codes used for breadCrumb navigation.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// The name of the module.
        /// </summary>
        public override string ReleaseName
        {
            get
            {
                // This release name is fixed in code. The same literal is also typed into the
                // breadcrumb redirect triggers and into every CreditViewAction call below, so
                // changing it here does not change those places.
                return "EvaluationManagement";
            }
        }

        /// <summary>
        /// The name of the area.
        /// </summary>
        public override string AreaName
        {
            get
            {
                // The postback triggers on Save, AddRole and RemoveSelectedRoles read this
                // property through this.AreaName. All three buttons therefore post back to the
                // "Teams" area, and changing AREA_NAME moves them together.
                return AREA_NAME;
            }
        }
        
        /// <summary>
        /// The name of the Controller.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                // The postback triggers read this value through this.ControllerName. The
                // CreditViewAction calls pass their own "EvaluationTeamEdit" literal, so renaming
                // the constant leaves those credit calls unchanged.
                return CONTROLLER_NAME;
            }
        }
        
        /// <summary>
        /// The name of the Main (Default) View of the Controller.
        /// </summary>
        public override string ViewName
        {
            get
            {
                // Every action and fallback path renders with this.View(this.ViewName,
                // this.Model), so this constant is the one view that all of them return.
                return VIEW_NAME;
            }
        }
        
        /// <summary>
        /// The Screen Code.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                // The credit keys are built by appending to this code. For example, Save records
                // ScreenCode + ".EvaluationTeamEdit.Save", which gives
                // "EvaluationManagement.Teams.EvaluationTeamEdit.EvaluationTeamEdit.Save". The
                // same code is passed to GetScreenLabelSentenceValue when the page name is set.
                return "EvaluationManagement.Teams.EvaluationTeamEdit";
            }
        }
        
        /// <summary>
        /// This method will initialize the breadCrumb element.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            // The null guard builds the breadcrumb once per controller instance. Because the
            // ViewData assignment sits inside this guard, a later call neither rebuilds the items
            // nor stores them again. CleanElements does not reset _breadcrumb.
            if (this._breadcrumb == null) {
                
                // The argument is cast to string so that the compiler can choose the string
                // constructor overload for a bare null. Elements that carry a key pass a dotted
                // key string in this position instead.
                this._breadcrumb = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewBreadCrumb((string)null) { Id = "breadcrumb", Controller = this };
                // Items are appended in this order: the perspective label, the evaluation
                // management link and the configuration manager link. The list starts empty on
                // each build.
                this._breadcrumb._list = new System.Collections.Generic.List<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

                 
                 
                 {
                    // The key is fixed when the label is created from the perspective at that
                    // moment. In the CreateEvaluationTeam perspective it becomes
                    // "EvaluationManagement.Teams.EvaluationTeamEdit.CreateEvaluationTeam_Title".
                    var _lblLabel1_elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Teams.EvaluationTeamEdit." + this.Model.CurrentPerspective + "_Title") { Controller = this, CssClass = "BreadCrumbLabel" };
                    // The text is a delegate, so the placeholder title is looked up whenever the
                    // value is read. Because the label is passed as the element, each lookup also
                    // sets the label's sentence code. In a perspective with no Title case, .Value
                    // is read from a null wrapper.
                    _lblLabel1_elem.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => this.InitializePerspectivePlaceholderValue("Title", _lblLabel1_elem).Value);
                    this._breadcrumb._list.Add(_lblLabel1_elem);
                    
                 }
                 
                 {
                    // The link carries the management screen's breadcrumb key; its text is the
                    // fixed string set on the next line.
                    var _lblLink1_elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Evaluation.EvaluationTeamManagement.BreadCrumb") { Controller = this };
                    _lblLink1_elem.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Management");
                    _lblLink1_elem.CssClass = "BreadCrumbLink";
                    this._breadcrumb._list.Add(_lblLink1_elem);
                    
                    // Clicking the link redirects to the Index action of EvaluationTeamManagement
                    // in the Teams area. The trigger names its area and controller explicitly
                    // instead of reading this controller's properties.
                    _lblLink1_elem.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        ActionName = "Index",
                        AreaName = "Teams",
                        ControllerName = "EvaluationTeamManagement",
                        ReleaseName = "EvaluationManagement"
                    });
    
                    
                    // This screen code matches the first entry in BreadCrumbAvailabledScreenCodes.
                    // Adding a link here without adding its code there would make the two lists
                    // disagree.
                    this._breadcrumb.ScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationTeamManagement");
                    
                 }
                 
                 {
                     
                     
                     {
                        // This second link is nested one block deeper than the first. It leads to
                        // the Home controller's Default action in the Common area.
                        var _lblLink3_elem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("EvaluationManagement.Common.Home.BreadCrumb") { Controller = this };
                        _lblLink3_elem.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager");
                        _lblLink3_elem.CssClass = "BreadCrumbLink";
                        this._breadcrumb._list.Add(_lblLink3_elem);
                        
                        _lblLink3_elem.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger
                        {
                            Controller = this,
                            ActionName = "Default",
                            AreaName = "Common",
                            ControllerName = "Home",
                            ReleaseName = "EvaluationManagement"
                        });
        
                         
                        // This code matches the second entry returned by
                        // BreadCrumbAvailabledScreenCodes.
                        this._breadcrumb.ScreenCodes.Add("EvaluationManagement.Common.Home");
                        
                     }
                     
                     // The finished breadcrumb is published under "breadcrumbKey". Since this runs
                     // only on the first build, the ViewData entry belongs to the ViewData of that
                     // first call.
                     this.ViewData["breadcrumbKey"] = this._breadcrumb;
                 }
            }
        }

        /// <summary>
        /// This method returns the list of available screen codes used for breadCrumb navigation.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily on the first call, and later calls return the same
            // instance. Anything a caller adds to or removes from it stays visible to later calls
            // on this controller.
            if (this.availableScreenCodes == null) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
                // These two entries must stay in step with the ScreenCodes added in
                // InitializeBreadCrumbElement, in the same order.
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationTeamManagement");
                availableScreenCodes.Add("EvaluationManagement.Common.Home");
            }
            return this.availableScreenCodes;
        }
        /// <summary>
        /// This method is used to initialize the mainForm element.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // This guard makes the method idempotent. A second call keeps the existing tree and
            // does not store it in ViewData again, and the tree is rebuilt only after
            // CleanElements has set the field back to null.
            if (this._frmMainForm == null) {
                
                // The form is the root of the tree, so unlike every element below it, it gets no
                // ParentElement.
                this._frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm((string)null) { Controller = this };
                this._frmMainForm.Id = "frmMainForm";
                
                // The child collection has to exist before the container is added. The container
                // initializer reads _frmMainForm as its parent, so the form must be assigned
                // before that call as well.
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This call builds the whole container table and every descendant, depth-first,
                // before anything is appended to the form.
                this.InitializeMainFormContainerElement();
                

                // After this line the form has exactly one child, the container table, which in
                // turn holds the complete layout.
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblContainer);
                // The view reads the finished tree from ViewData under "frmMainForm". Only the
                // first build stores it here.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainer element.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            // Each initializer in the tree repeats this guard. Calling it again after the element
            // exists does nothing and leaves its children untouched.
            if (this._frmMainFormTblContainer == null) {
                
                this._frmMainFormTblContainer = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null) { Controller = this };
                this._frmMainFormTblContainer.Id = "frmMainForm_tblContainer";
                // ParentElement is read from a field, so this method relies on
                // InitializeMainFormElement having assigned _frmMainForm first. If it is called on
                // its own beforehand, the parent link would be null.
                this._frmMainFormTblContainer.ParentElement = this._frmMainForm;
                
                // The form body table further down uses the same "FormContainer" class.
                this._frmMainFormTblContainer.CssClass = "FormContainer";
            
                // The collection is created before the child rows are built, so that the Add calls
                // below have a target.
                _frmMainFormTblContainer.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The three rows are built and appended in order: row 1 holds the top submenu, row
                // 2 the form body and row 3 the bottom button line. Each row is built just before
                // its Add, so the Add never receives a null.
                this.InitializeMainFormContainerRow1Element();
                

                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow1);
                // Row 2 contains the page title, the team name field and the roles section.
                this.InitializeMainFormContainerRow2Element();
                

                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow2);
                // Row 3 repeats Cancel, Create and Update at the bottom, with the same triggers as
                // the top buttons.
                this.InitializeMainFormContainerRow3Element();
                

                this._frmMainFormTblContainer.ChildElements.Add(this._frmMainFormTblContainerTrRow3);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            // frmMainForm_tblContainer_trRow1
            if (this._frmMainFormTblContainerTrRow1 == null) {
                
                // Rows keep their cells in a Cells collection of type MVCViewTableCellCollection,
                // whereas tables, cells, divs and fieldsets use ChildElements.
                this._frmMainFormTblContainerTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow1.Id = "frmMainForm_tblContainer_trRow1";
                // The row points back to the container table. The container adds the row to its
                // own collection only after this method returns.
                this._frmMainFormTblContainerTrRow1.ParentElement = this._frmMainFormTblContainer;
                
            
                // This row receives a single cell, which holds the submenu table.
                _frmMainFormTblContainerTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormContainerRow1Cell1Element();
                

                this._frmMainFormTblContainerTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow1TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1
            if (this._frmMainFormTblContainerTrRow1TdCell1 == null) {
                
                // The cell's Id follows the usual pattern, which joins the element path with
                // underscores: form, container, row, cell.
                this._frmMainFormTblContainerTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1";
                this._frmMainFormTblContainerTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTrRow1;
                
            
                // This cell holds the nested submenu table, so it needs a ChildElements
                // collection, whereas the empty cells further down do not create one.
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormContainerRow1Cell1SubMenuElement();
                

                this._frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow1TdCell1TblSubMenu element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null) {
                
                // The submenu is a separate nested table rather than more cells of the container
                // row. Its "SubMenuTop" class styles the whole top bar.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1;
                
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.CssClass = "SubMenuTop";
            
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The submenu has a single row, which is built next and split into three cells.
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                

                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null) {
                
                // This row's three cells are added in order: the back button, the links area and
                // the main action buttons.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
                
            
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Each cell initializer runs before its Add, and each reads this row's field as
                // its parent, which is already assigned at this point.
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                

                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
                // The links cell is built and added even though it has no children, so the
                // three-cell layout stays in place.
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
                

                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);
                // The third cell holds the top Create and Update buttons. Only one of them is
                // visible, depending on the perspective.
                this.InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element();
                

                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 == null) {
                
                // The back-button cell. Its "PageBackButton" class is set two lines below, and the
                // cell holds only the Cancel button.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
                
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.CssClass = "PageBackButton";
            
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The Cancel button is built first so that the following Add does not append a
                // null.
                this.InitializeCancelGenElement();
                

                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1.ChildElements.Add(this._btnCancelGen);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the _btnCancelGen element.
        /// </summary>
        public virtual void InitializeCancelGenElement()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell1_btnCancelGen
            if (this._btnCancelGen == null) {
                // One wrapper object is created and assigned to HelpText, Title and Text, so all
                // three show "Cancel".
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                // The dotted key identifies this button's texts. The bottom Cancel button uses its
                // own key ending in btnCancel1Gen.
                this._btnCancelGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Teams.EvaluationTeamEdit.btnCancelGen") { Controller = this };
                this._btnCancelGen.Id = "btnCancelGen";
                // The parent is the back-button cell, which must already exist. Here it is
                // assigned just before this initializer is called.
                this._btnCancelGen.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
                
                this._btnCancelGen.HelpText = text;
                 
                 this._btnCancelGen.Title = text;
                 
                 
                 this._btnCancelGen.Text = text;
                // This block runs only when the Text is a StringFormatValueWrapper, in which case
                // its placeholder values are exposed to the page. Every text button and label in
                // this class carries the same block.
                if (this._btnCancelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._btnCancelGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        // Each placeholder becomes an entry with an empty Key and its Value. A
                        // placeholder without a value is written as an empty string, so the list
                        // keeps one entry per placeholder, in order.
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     // The list is serialized into the data-sentencevalues HTML attribute through
                     // the library's JSON helper.
                     this._btnCancelGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
                // Cancel uses a JavaScript method trigger instead of a postback. Clicking it calls
                // the client method "historyGoBack", and no server action is invoked.
                this._btnCancelGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack",
                });
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 == null) {
                
                // The links cell gets only an Id, a parent and its CSS class. This method creates
                // no child collection and adds nothing to it.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell2";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
                
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2.CssClass = "PageSubMenuLinks";
            
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 == null) {
                
                // The main-buttons cell holds both top action buttons. Only one of them shows at a
                // time, because their IsVisible delegates test different perspectives.
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3";
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
                
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.CssClass = "PageMainButtons";
            
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The Create button is added before the Update button. The order matters only
                // within this cell, since the two are never visible together.
                this.InitializeTopCreateButtonElement();
                

                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(this._btnTopCreateButton);
                this.InitializeTopUpdateButtonElement();
                

                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3.ChildElements.Add(this._btnTopUpdateButton);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the _btnTopCreateButton element.
        /// </summary>
        public virtual void InitializeTopCreateButtonElement()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_btnTopCreateButton
            if (this._btnTopCreateButton == null) {
                // The "Create" wrapper is shared by HelpText, Title and Text, as with the other
                // buttons.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                this._btnTopCreateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Teams.EvaluationTeamEdit.btnTopCreateButton") { Controller = this };
                this._btnTopCreateButton.Id = "btnTopCreateButton";
                this._btnTopCreateButton.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
                
                // Only the two top action buttons get the small main button classes. The bottom
                // Create and Update buttons set no CssClass.
                this._btnTopCreateButton.CssClass = "btn btn-sm btn-main";
                 // The rules delegate returns null.
                 this._btnTopCreateButton.ShowCreditMeasurementRules = () => null;
                 
                 // Visibility is a delegate, so the perspective is compared when the value is
                 // read, not when the button is built. object.Equals returns false when
                 // CurrentPerspective differs, so in the Update or View perspective this button is
                 // hidden.
                 this._btnTopCreateButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective,AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.CreateEvaluationTeam));
                this._btnTopCreateButton.HelpText = text;
                 
                 this._btnTopCreateButton.Title = text;
                 
                 
                 this._btnTopCreateButton.Text = text;
                if (this._btnTopCreateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._btnTopCreateButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     this._btnTopCreateButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
                // Clicking posts the form back through Ajax to the Save action of this area and
                // controller. BlockForm is set, and BypassFormSubmit is false, so the form data is
                // included.
                this._btnTopCreateButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // The button is linked to the service action "EvaluationTeamEdit.Save", the same
                // key that Save checks with HasCreditsToPerformAction.
                this.GetServiceActionConfiguration(new[] { 
                        "EvaluationTeamEdit.Save" 
                    },  this._btnTopCreateButton);
            
            }
        }
        
        /// <summary>
        /// This method will initialize the _btnTopUpdateButton element.
        /// </summary>
        public virtual void InitializeTopUpdateButtonElement()
        {
            // frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1_tdCell3_btnTopUpdateButton
            if (this._btnTopUpdateButton == null) {
                // The Update button differs from the Create button only in its key, its label and
                // the perspective its IsVisible delegate tests.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                this._btnTopUpdateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Teams.EvaluationTeamEdit.btnTopUpdateButton") { Controller = this };
                this._btnTopUpdateButton.Id = "btnTopUpdateButton";
                this._btnTopUpdateButton.ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
                
                this._btnTopUpdateButton.CssClass = "btn btn-sm btn-main";
                 this._btnTopUpdateButton.ShowCreditMeasurementRules = () => null;
                 
                 // The button is shown only in the UpdateEvaluationTeam perspective. In
                 // CreateEvaluationTeam and ViewEvaluationTeam it stays hidden, so in the View
                 // perspective neither top action button shows.
                 this._btnTopUpdateButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective,AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.UpdateEvaluationTeam));
                this._btnTopUpdateButton.HelpText = text;
                 
                 this._btnTopUpdateButton.Title = text;
                 
                 
                 this._btnTopUpdateButton.Text = text;
                if (this._btnTopUpdateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._btnTopUpdateButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     this._btnTopUpdateButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
                // Like the Create button, this one posts to "Save". The Save action does not
                // branch on perspective; it persists EvalTeam in both cases.
                this._btnTopUpdateButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // This uses the same service action key as the Create buttons, so all four create
                // and update buttons share one configuration and one credit key.
                this.GetServiceActionConfiguration(new[] { 
                        "EvaluationTeamEdit.Save" 
                    },  this._btnTopUpdateButton);
            
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Element()
        {
            // frmMainForm_tblContainer_trRow2
            if (this._frmMainFormTblContainerTrRow2 == null) {
                
                // The second container row holds the form body. Like row 1, it has a single cell.
                this._frmMainFormTblContainerTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2.Id = "frmMainForm_tblContainer_trRow2";
                this._frmMainFormTblContainerTrRow2.ParentElement = this._frmMainFormTblContainer;
                
            
                _frmMainFormTblContainerTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built before it is added, and it reads this row's field as its
                // parent.
                this.InitializeMainFormContainerRow2Cell1Element();
                

                this._frmMainFormTblContainerTrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1
            if (this._frmMainFormTblContainerTrRow2TdCell1 == null) {
                
                // This cell contains the "FormContainer" table, which nests the rest of the form.
                this._frmMainFormTblContainerTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2;
                
            
                _frmMainFormTblContainerTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The nested form table is built and then added as this cell's only child.
                this.InitializeMainFormContainerRow2Cell1FormElement();
                

                this._frmMainFormTblContainerTrRow2TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblForm);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblForm element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm
            if (this._frmMainFormTblContainerTrRow2TdCell1TblForm == null) {
                
                // This table reuses the container's "FormContainer" class, so the body is styled
                // like the outer frame.
                this._frmMainFormTblContainerTrRow2TdCell1TblForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm";
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1;
                
                this._frmMainFormTblContainerTrRow2TdCell1TblForm.CssClass = "FormContainer";
            
                _frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This method adds only one row, the trRow4 element, to the table.
                this.InitializeMainFormContainerRow2Cell1FormRow4Element();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblForm.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 == null) {
                
                // The row's only cell holds Table1, which carries the title, general data and
                // roles rows.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm;
                
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built before it is added, and it takes this row as its parent.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Element();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 == null) {
                
                // The cell exists to host Table1. It has no CSS class of its own.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
                
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Table1 and its three rows are built fully before the Add.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 == null) {
                
                // Table1 uses the "Form" class. Its rows are added in this order: the title, the
                // general data fieldset and the roles fieldset.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
                
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.CssClass = "Form";
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The title row comes first, so the perspective title sits above both fieldsets.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle);
                // Row 1 wraps the general data fieldset with the team name field.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1);
                // Row 2 wraps the roles fieldset with the flat tree and its buttons.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle == null) {
                
                // The title row has one cell, which holds a span for the perspective title.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
                
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is created, and its class is set, before it is added.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 == null) {
                
                // The "PageTitle" class on this cell styles the title span it holds.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle;
                
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.CssClass = "PageTitle";
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span is built and added as the cell's only child.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1RowTitleCell1PageTitleElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1_spnPageTitle
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle == null) {
                
                // The span gets no fixed text. All three of its texts come from the perspective
                // placeholder methods with the "Title" key.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRowTitle_tdCell1_spnPageTitle";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1;
                
                // The help text is an empty-string wrapper in the CreateEvaluationTeam,
                // UpdateEvaluationTeam and ViewEvaluationTeam perspectives. In any other
                // perspective it is null.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.HelpText = this.InitializePerspectivePlaceholderHelpText("Title");
                 
                 // The tooltip follows the same rule as the help text: empty for the three named
                 // perspectives and null otherwise.
                 this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Title = this.InitializePerspectivePlaceholderToolTip("Title");
                // The placeholder method returns the title and sets the span's sentence code. In
                // the UpdateEvaluationTeam perspective the text is "Update Evaluation Team", and
                // the code ends in "UpdateEvaluationTeam_Title".
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle.Text = this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
                // This repeats the call with the same element. Its return value is not used, so
                // its only effect is to apply the span's sentence code again.
                this.InitializePerspectivePlaceholderValue("Title", this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle);
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 == null) {
                
                // Row 1 of Table1 holds the general data fieldset inside a single cell.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
                
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer reads this row's field as its parent, which is assigned
                // just above.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row1Cell1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 == null) {
                
                // This cell is only a wrapper. It hosts the fieldset, and the fieldset builds its
                // own table.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1;
                
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset and its inner table are built before the cell adds the fieldset.
                this.InitializeGeneralDataP2GenElement();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1.ChildElements.Add(this._fdsGeneralDataP2Gen);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the fdsGeneralDataP2Gen element.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1_fdsGeneralDataP2Gen
            if (this._fdsGeneralDataP2Gen == null) {
                // The "General Data" wrapper is shared by the help text, the title and the legend.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("General Data");
                this._fdsGeneralDataP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("EvaluationManagement.Teams.EvaluationTeamEdit.fdsGeneralDataP2Gen") { Controller = this };
                this._fdsGeneralDataP2Gen.Id = "fdsGeneralDataP2Gen";
                this._fdsGeneralDataP2Gen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1;
                
                this._fdsGeneralDataP2Gen.HelpText = text;
                 
                 this._fdsGeneralDataP2Gen.Title = text;
                // The legend is the caption of the fieldset and shows the same text as the title.
                this._fdsGeneralDataP2Gen.Legend = text;
                // The sentence code is the fieldset's key with ".ScreenElementHelpText" appended.
                this._fdsGeneralDataP2Gen.SentenceCode = "EvaluationManagement.Teams.EvaluationTeamEdit.fdsGeneralDataP2Gen.ScreenElementHelpText";

// The fieldset holds a single table of label, field and validation cells.
_fdsGeneralDataP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // From here down the Ids restart at the fieldset, for example
                // "fdsGeneralDataP2Gen_tblGeneralDataTable", instead of carrying the full path
                // from the form.
                this.InitializeGeneralDataP2GenGeneralDataTableElement();
                

                this._fdsGeneralDataP2Gen.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTable);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the fdsGeneralDataP2GenTblGeneralDataTable element.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1_fdsGeneralDataP2Gen_tblGeneralDataTable
            if (this._fdsGeneralDataP2GenTblGeneralDataTable == null) {
                
                // The inner table uses the "Form" class and has one row.
                this._fdsGeneralDataP2GenTblGeneralDataTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null) { Controller = this };
                this._fdsGeneralDataP2GenTblGeneralDataTable.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable";
                this._fdsGeneralDataP2GenTblGeneralDataTable.ParentElement = this._fdsGeneralDataP2Gen;
                
                this._fdsGeneralDataP2GenTblGeneralDataTable.CssClass = "Form";
            
                _fdsGeneralDataP2GenTblGeneralDataTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The single row is built and then added.
                this.InitializeGeneralDataP2GenGeneralDataTableRow1Element();
                

                this._fdsGeneralDataP2GenTblGeneralDataTable.ChildElements.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the fdsGeneralDataP2GenTblGeneralDataTableTrRow1 element.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1_fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1 == null) {
                
                // The row holds three cells in this order: the label, the text box and the
                // validation cell. Their classes are "Label", "Field" and "Validation".
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1";
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTable;
                
            
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The label cell is built and added first, so it sits left of the field.
                this.InitializeGeneralDataP2GenGeneralDataTableRow1Cell1Element();
                

                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1);
                // The field cell holds the team name text box.
                this.InitializeGeneralDataP2GenGeneralDataTableRow1Cell2Element();
                

                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2);
                // The third cell gets only its class and no children.
                this.InitializeGeneralDataP2GenGeneralDataTableRow1Cell3Element();
                

                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1.Cells.Add(this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 element.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1_fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell1
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 == null) {
                
                // This cell uses the "Label" class and holds the team name label.
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell1";
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1;
                
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.CssClass = "Label";
            
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is built before the Add, and it takes this cell as its parent.
                this.InitializeTeamNameGenElement();
                

                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1.ChildElements.Add(this._lblTeamNameGen);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the lblTeamNameGen element.
        /// </summary>
        public virtual void InitializeTeamNameGenElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1_fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell1_lblTeamNameGen
            if (this._lblTeamNameGen == null) {
                // The same "Team Name" wrapper serves as help text, title and display text.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Team Name");
                // The label has its own key; only the text box is bound to the model.
                this._lblTeamNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("EvaluationManagement.Teams.EvaluationTeamEdit.lblTeamNameGen") { Controller = this };
                this._lblTeamNameGen.Id = "lblTeamNameGen";
                // The parent is the label cell. That cell's field has just been assigned by the
                // calling method.
                this._lblTeamNameGen.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1;
                
                this._lblTeamNameGen.HelpText = text;
                 
                 this._lblTeamNameGen.Title = text;
                 
                 
                 this._lblTeamNameGen.Text = text;
                // This is the same placeholder export block used by the buttons. It has an effect
                // only when Text is a format wrapper.
                if (this._lblTeamNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._lblTeamNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     this._lblTeamNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
            }
        }
        
        /// <summary>
        /// This method will initialize the fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 element.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell2Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1_fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell2
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 == null) {
                
                // This cell uses the "Field" class and holds the name text box.
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell2";
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1;
                
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.CssClass = "Field";
            
                _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The text box is built before it is added. Building it reads Model.EvalTeam, so
                // the model must be in place before InitializeElements runs.
                this.InitializeNameGenElement();
                

                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2.ChildElements.Add(this._txtNameGen);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the txtNameGen element.
        /// </summary>
        public virtual void InitializeNameGenElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1_fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell2_txtNameGen
            if (this._txtNameGen == null) {
                // An empty wrapper is used for the help text and the title. The text box gets no
                // display text, because its content comes from the model.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._txtNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("EvaluationManagement.Teams.EvaluationTeamEdit.txtNameGen") { Controller = this };
                this._txtNameGen.Id = "txtNameGen";
                // Name equals Id, so "txtNameGen" is the form field name under which the value is
                // posted.
                this._txtNameGen.Name = "txtNameGen";
                // ValueNode is a delegate, so the node is fetched from the model each time it is
                // read, not captured once here.
                this._txtNameGen.ValueNode = () => this.Model.EvalTeam.Value.Name;
                this._txtNameGen.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2;
                
                this._txtNameGen.HelpText = text;
                 
                 this._txtNameGen.Title = text;
                // Value is given the model's Name node itself, the same object whose IsEnabled and
                // NodeId are used below. In contrast to ValueNode, it is read now, during the
                // build.
                this._txtNameGen.Value = this.Model.EvalTeam.Value.Name;
                // This limits the name input to 200 characters.
                this._txtNameGen.MaxLength = 200;
                
                // The checks short-circuit in order. HasValue guards the .Value access, the null
                // check guards the Name access, and a disabled Name node gets no identifier.
                if (this.Model.EvalTeam.HasValue && this.Model.EvalTeam.Value.Name != null && this.Model.EvalTeam.Value.Name.IsEnabled) {
                    // A new identifier is built from the Name node and then renamed to
                    // "txtNameGen", the text box's Name, so the node carries the form field's
                    // name.
                    var oldNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.EvalTeam.Value.Name);
                    oldNodeIdentifier.Name = "txtNameGen";
                    // This overwrites any NodeId the node already had. Rebuilding the text box
                    // after CleanElements assigns a new identifier again.
                    this.Model.EvalTeam.Value.Name.NodeId = oldNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// This method will initialize the fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 element.
        /// </summary>
        public virtual void InitializeGeneralDataP2GenGeneralDataTableRow1Cell3Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow1_tdCell1_fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell3
            if (this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 == null) {
                
                // The validation cell gets only its "Validation" class. It creates no child
                // collection and adds no children.
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3.Id = "fdsGeneralDataP2Gen_tblGeneralDataTable_trRow1_tdCell3";
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3.ParentElement = this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1;
                
                this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3.CssClass = "Validation";
            
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 == null) {
                
                // Row 2 of Table1 holds the roles fieldset inside a single cell.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1;
                
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built before it is added to this row.
                this.InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow4Cell1Table1Row2Cell1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1
            if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 == null) {
                
                // This wrapper cell hosts the roles fieldset.
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1";
                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2;
                
            
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset, its table, the flat tree and the role buttons are all built before
                // this Add.
                this.InitializeRolesP2GenElement();
                

                this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1.ChildElements.Add(this._fdsRolesP2Gen);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the fdsRolesP2Gen element.
        /// </summary>
        public virtual void InitializeRolesP2GenElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen
            if (this._fdsRolesP2Gen == null) {
                // The "Team Roles" wrapper is shared by the help text, the title and the legend.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Team Roles");
                this._fdsRolesP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("EvaluationManagement.Teams.EvaluationTeamEdit.fdsRolesP2Gen") { Controller = this };
                this._fdsRolesP2Gen.Id = "fdsRolesP2Gen";
                this._fdsRolesP2Gen.ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1;
                
                this._fdsRolesP2Gen.HelpText = text;
                 
                 this._fdsRolesP2Gen.Title = text;
                this._fdsRolesP2Gen.Legend = text;
                // As with the general data fieldset, the sentence code is the fieldset's key
                // followed by ".ScreenElementHelpText".
                this._fdsRolesP2Gen.SentenceCode = "EvaluationManagement.Teams.EvaluationTeamEdit.fdsRolesP2Gen.ScreenElementHelpText";

// The fieldset holds one table, with the tree in its first row and the buttons in its second.
_fdsRolesP2Gen.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeRolesTableElement();
                

                this._fdsRolesP2Gen.ChildElements.Add(this._tblRolesTable);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the tblRolesTable element.
        /// </summary>
        public virtual void InitializeRolesTableElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable
            if (this._tblRolesTable == null) {
                
                // The roles table uses the short Id "tblRolesTable". Its rows take Ids such as
                // "tblRolesTable_trRow1", which build on it.
                this._tblRolesTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable((string)null) { Controller = this };
                this._tblRolesTable.Id = "tblRolesTable";
                this._tblRolesTable.ParentElement = this._fdsRolesP2Gen;
                
                this._tblRolesTable.CssClass = "Form";
            
                _tblRolesTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Row 1, the tree, is added before row 2, the buttons, so the buttons sit below
                // the tree.
                this.InitializeRolesTableRow1Element();
                

                this._tblRolesTable.ChildElements.Add(this._tblRolesTableTrRow1);
                this.InitializeRolesTableRow2Element();
                

                this._tblRolesTable.ChildElements.Add(this._tblRolesTableTrRow2);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the tblRolesTableTrRow1 element.
        /// </summary>
        public virtual void InitializeRolesTableRow1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable_trRow1
            if (this._tblRolesTableTrRow1 == null) {
                
                // This row's single cell holds the flat tree.
                this._tblRolesTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._tblRolesTableTrRow1.Id = "tblRolesTable_trRow1";
                this._tblRolesTableTrRow1.ParentElement = this._tblRolesTable;
                
            
                _tblRolesTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell initializer reads this row as its parent, which is assigned above.
                this.InitializeRolesTableRow1Cell1Element();
                

                this._tblRolesTableTrRow1.Cells.Add(this._tblRolesTableTrRow1TdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the tblRolesTableTrRow1TdCell1 element.
        /// </summary>
        public virtual void InitializeRolesTableRow1Cell1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable_trRow1_tdCell1
            if (this._tblRolesTableTrRow1TdCell1 == null) {
                
                // This cell has no CSS class; it only hosts the flat tree.
                this._tblRolesTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._tblRolesTableTrRow1TdCell1.Id = "tblRolesTable_trRow1_tdCell1";
                this._tblRolesTableTrRow1TdCell1.ParentElement = this._tblRolesTableTrRow1;
                
            
                _tblRolesTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The tree is created, and the hook below is run, before the tree is added to this
                // cell.
                this.InitializeTeamRolesElement();
                

                this._tblRolesTableTrRow1TdCell1.ChildElements.Add(this._fltTeamRoles);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the fltTeamRoles element.
        /// </summary>
        public virtual void InitializeTeamRolesElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable_trRow1_tdCell1_fltTeamRoles
            if (this._fltTeamRoles == null) {
                
                // The tree gets no nodes or columns here. Nothing in this class fills it except
                // through the hook below.
                this._fltTeamRoles = new Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree((string)null) { Controller = this };
                this._fltTeamRoles.Id = "fltTeamRoles";
                // The parent is assigned before the hook runs, so an override already sees the
                // tree placed in its cell.
                this._fltTeamRoles.ParentElement = this._tblRolesTableTrRow1TdCell1;
                
                // The hook runs once, when the tree is first created, and does nothing by default.
                // Derived classes fill the tree here; it is not called again unless CleanElements
                // clears the field first.
                this.OnAfterTeamRolesElementHasInitialized(this._fltTeamRoles);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the tblRolesTableTrRow2 element.
        /// </summary>
        public virtual void InitializeRolesTableRow2Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable_trRow2
            if (this._tblRolesTableTrRow2 == null) {
                
                // Row 2 of the roles table holds the button line.
                this._tblRolesTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._tblRolesTableTrRow2.Id = "tblRolesTable_trRow2";
                this._tblRolesTableTrRow2.ParentElement = this._tblRolesTable;
                
            
                _tblRolesTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built before it is added to this row.
                this.InitializeRolesTableRow2Cell1Element();
                

                this._tblRolesTableTrRow2.Cells.Add(this._tblRolesTableTrRow2TdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the tblRolesTableTrRow2TdCell1 element.
        /// </summary>
        public virtual void InitializeRolesTableRow2Cell1Element()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable_trRow2_tdCell1
            if (this._tblRolesTableTrRow2TdCell1 == null) {
                
                // This cell holds the button div for the role actions.
                this._tblRolesTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._tblRolesTableTrRow2TdCell1.Id = "tblRolesTable_trRow2_tdCell1";
                this._tblRolesTableTrRow2TdCell1.ParentElement = this._tblRolesTableTrRow2;
                
            
                _tblRolesTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div and its two buttons are built before the Add.
                this.InitializeRolesTableRow2Cell1ButtonsElement();
                

                this._tblRolesTableTrRow2TdCell1.ChildElements.Add(this._tblRolesTableTrRow2TdCell1DivButtons);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the tblRolesTableTrRow2TdCell1DivButtons element.
        /// </summary>
        public virtual void InitializeRolesTableRow2Cell1ButtonsElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable_trRow2_tdCell1_divButtons
            if (this._tblRolesTableTrRow2TdCell1DivButtons == null) {
                
                // The div uses the same button-line CSS class as the bottom button div in row 3.
                this._tblRolesTableTrRow2TdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv((string)null) { Controller = this };
                this._tblRolesTableTrRow2TdCell1DivButtons.Id = "tblRolesTable_trRow2_tdCell1_divButtons";
                this._tblRolesTableTrRow2TdCell1DivButtons.ParentElement = this._tblRolesTableTrRow2TdCell1;
                
                this._tblRolesTableTrRow2TdCell1DivButtons.CssClass = "FenlalioButtonLine";
            
                _tblRolesTableTrRow2TdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Remove Selected is built and added before Add Role, so it comes first in the
                // line.
                this.InitializeRemoveSelectedGenElement();
                

                this._tblRolesTableTrRow2TdCell1DivButtons.ChildElements.Add(this._btnRemoveSelectedGen);
                this.InitializeAddRoleGenElement();
                

                this._tblRolesTableTrRow2TdCell1DivButtons.ChildElements.Add(this._btnAddRoleGen);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the _btnRemoveSelectedGen element.
        /// </summary>
        public virtual void InitializeRemoveSelectedGenElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable_trRow2_tdCell1_divButtons_btnRemoveSelectedGen
            if (this._btnRemoveSelectedGen == null) {
                // The "Remove Selected" wrapper is shared by the help text, the title and the
                // text.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Remove Selected");
                this._btnRemoveSelectedGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Teams.EvaluationTeamEdit.btnRemoveSelectedGen") { Controller = this };
                this._btnRemoveSelectedGen.Id = "btnRemoveSelectedGen";
                // The parent is the role button div, which the calling method has just assigned.
                this._btnRemoveSelectedGen.ParentElement = this._tblRolesTableTrRow2TdCell1DivButtons;
                
                this._btnRemoveSelectedGen.HelpText = text;
                 
                 this._btnRemoveSelectedGen.Title = text;
                 
                 
                 this._btnRemoveSelectedGen.Text = text;
                // This is the same placeholder export block as on the other buttons. It runs only
                // for format-wrapper texts.
                if (this._btnRemoveSelectedGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._btnRemoveSelectedGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     this._btnRemoveSelectedGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
                // Clicking posts the form back through Ajax to RemoveSelectedRoles, with the form
                // blocked and submitted. The posted data reaches the model through
                // UpdateValueNodes in that action.
                this._btnRemoveSelectedGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false,
                    ActionName = "RemoveSelectedRoles",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // The service action key "EvaluationTeamEdit.RemoveSelectedRoles" matches the
                // credit key checked in RemoveSelectedRoles.
                this.GetServiceActionConfiguration(new[] { 
                        "EvaluationTeamEdit.RemoveSelectedRoles" 
                    },  this._btnRemoveSelectedGen);
            
            }
        }
        
        /// <summary>
        /// This method will initialize the _btnAddRoleGen element.
        /// </summary>
        public virtual void InitializeAddRoleGenElement()
        {
            // frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow4_tdCell1_tblTable1_trRow2_tdCell1_fdsRolesP2Gen_tblRolesTable_trRow2_tdCell1_divButtons_btnAddRoleGen
            if (this._btnAddRoleGen == null) {
                // The "Add Role" wrapper is shared by the help text, the title and the text.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Add Role");
                this._btnAddRoleGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Teams.EvaluationTeamEdit.btnAddRoleGen") { Controller = this };
                this._btnAddRoleGen.Id = "btnAddRoleGen";
                // This button is placed in the same div as Remove Selected, after it.
                this._btnAddRoleGen.ParentElement = this._tblRolesTableTrRow2TdCell1DivButtons;
                
                this._btnAddRoleGen.HelpText = text;
                 
                 this._btnAddRoleGen.Title = text;
                 
                 
                 this._btnAddRoleGen.Text = text;
                // This is the same placeholder export block as on the other buttons.
                if (this._btnAddRoleGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._btnAddRoleGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     this._btnAddRoleGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
                // Clicking posts back through Ajax to AddRole, with the same form blocking and
                // submission settings as the other postbacks.
                this._btnAddRoleGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false,
                    ActionName = "AddRole",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // The key "EvaluationTeamEdit.AddRole" matches the credit key checked in AddRole.
                this.GetServiceActionConfiguration(new[] { 
                        "EvaluationTeamEdit.AddRole" 
                    },  this._btnAddRoleGen);
            
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow3 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Element()
        {
            // frmMainForm_tblContainer_trRow3
            if (this._frmMainFormTblContainerTrRow3 == null) {
                
                // Row 3 is the last row of the container and holds only the bottom button line.
                this._frmMainFormTblContainerTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow3.Id = "frmMainForm_tblContainer_trRow3";
                this._frmMainFormTblContainerTrRow3.ParentElement = this._frmMainFormTblContainer;
                
            
                _frmMainFormTblContainerTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The cell is built before the Add, and it reads this row as its parent.
                this.InitializeMainFormContainerRow3Cell1Element();
                

                this._frmMainFormTblContainerTrRow3.Cells.Add(this._frmMainFormTblContainerTrRow3TdCell1);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow3TdCell1 element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1Element()
        {
            // frmMainForm_tblContainer_trRow3_tdCell1
            if (this._frmMainFormTblContainerTrRow3TdCell1 == null) {
                
                // This cell holds the bottom button div.
                this._frmMainFormTblContainerTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow3TdCell1.Id = "frmMainForm_tblContainer_trRow3_tdCell1";
                this._frmMainFormTblContainerTrRow3TdCell1.ParentElement = this._frmMainFormTblContainerTrRow3;
                
            
                _frmMainFormTblContainerTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The div and its three buttons are built before this Add.
                this.InitializeMainFormContainerRow3Cell1DivButtonsElement();
                

                this._frmMainFormTblContainerTrRow3TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the frmMainFormTblContainerTrRow3TdCell1DivDivButtons element.
        /// </summary>
        public virtual void InitializeMainFormContainerRow3Cell1DivButtonsElement()
        {
            // frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons
            if (this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons == null) {
                
                // The bottom div uses the same button-line class as the role button div.
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv((string)null) { Controller = this };
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.Id = "frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons";
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1;
                
                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.CssClass = "FenlalioButtonLine";
            
                _frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The buttons are added in the order Cancel, Create, Update. Create and Update are
                // shown depending on the perspective, so at most one of them is visible.
                this.InitializeCancel1GenElement();
                

                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnCancel1Gen);
                this.InitializeCreateButtonElement();
                

                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnCreateButton);
                this.InitializeUpdateButtonElement();
                

                this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons.ChildElements.Add(this._btnUpdateButton);
                
            }
        }
        
        /// <summary>
        /// This method will initialize the _btnCancel1Gen element.
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            // frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons_btnCancel1Gen
            if (this._btnCancel1Gen == null) {
                // The bottom Cancel uses the same "Cancel" text as the top one, under its own key.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Cancel");
                this._btnCancel1Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Teams.EvaluationTeamEdit.btnCancel1Gen") { Controller = this };
                this._btnCancel1Gen.Id = "btnCancel1Gen";
                this._btnCancel1Gen.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                
                this._btnCancel1Gen.HelpText = text;
                 
                 this._btnCancel1Gen.Title = text;
                 
                 
                 this._btnCancel1Gen.Text = text;
                if (this._btnCancel1Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._btnCancel1Gen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     this._btnCancel1Gen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
                // Like the top Cancel, this calls the client method "historyGoBack" and posts
                // nothing.
                this._btnCancel1Gen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "historyGoBack",
                });
            }
        }
        
        /// <summary>
        /// This method will initialize the _btnCreateButton element.
        /// </summary>
        public virtual void InitializeCreateButtonElement()
        {
            // frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons_btnCreateButton
            if (this._btnCreateButton == null) {
                // Unlike the top Create button, this one sets no CssClass.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create");
                this._btnCreateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Teams.EvaluationTeamEdit.btnCreateButton") { Controller = this };
                this._btnCreateButton.Id = "btnCreateButton";
                // As on the top action buttons, the rules delegate returns null.
                this._btnCreateButton.ShowCreditMeasurementRules = () => null;
                 
                 // The button is visible only in the CreateEvaluationTeam perspective, which is
                 // tested when the value is read.
                 this._btnCreateButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective,AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.CreateEvaluationTeam));
                // ParentElement is assigned here, after IsVisible, instead of right after the Id
                // as in most initializers. The order has no effect inside this method.
                this._btnCreateButton.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                
                this._btnCreateButton.HelpText = text;
                 
                 this._btnCreateButton.Title = text;
                 
                 
                 this._btnCreateButton.Text = text;
                if (this._btnCreateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._btnCreateButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     this._btnCreateButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
                // This trigger is the same as the top Create button's: an Ajax postback to Save
                // with the form blocked.
                this._btnCreateButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // This button shares the "EvaluationTeamEdit.Save" service action with the other
                // three create and update buttons.
                this.GetServiceActionConfiguration(new[] { 
                        "EvaluationTeamEdit.Save" 
                    },  this._btnCreateButton);
            
            }
        }
        
        /// <summary>
        /// This method will initialize the _btnUpdateButton element.
        /// </summary>
        public virtual void InitializeUpdateButtonElement()
        {
            // frmMainForm_tblContainer_trRow3_tdCell1_divDivButtons_btnUpdateButton
            if (this._btnUpdateButton == null) {
                // The bottom Update button mirrors the top one, without the CSS classes.
                var text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update");
                this._btnUpdateButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("EvaluationManagement.Teams.EvaluationTeamEdit.btnUpdateButton") { Controller = this };
                this._btnUpdateButton.Id = "btnUpdateButton";
                this._btnUpdateButton.ShowCreditMeasurementRules = () => null;
                 
                 // It is visible only in the UpdateEvaluationTeam perspective.
                 this._btnUpdateButton.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(this.Model.CurrentPerspective,AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.UpdateEvaluationTeam));
                this._btnUpdateButton.ParentElement = this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
                
                this._btnUpdateButton.HelpText = text;
                 
                 this._btnUpdateButton.Title = text;
                 
                 
                 this._btnUpdateButton.Text = text;
                if (this._btnUpdateButton.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    var sentenceValueList = new System.Collections.Generic.List<object>();
                    var _sentenceValue = this._btnUpdateButton.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach(var _wildcard in _sentenceValue.Values) {
                        sentenceValueList.Add(new { Key = System.String.Empty, Value = (_wildcard.HasValue ? _wildcard.Value : System.String.Empty) });
                    }
                     this._btnUpdateButton.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<System.Collections.Generic.List<object>>(sentenceValueList);
                }
                // Like every create and update button, it posts to Save.
                this._btnUpdateButton.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger()
                {
                    AreaName = this.AreaName, 
                    ControllerName = this.ControllerName, 
                    BypassFormSubmit = false,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true
                });
                
                // The service action key is the same as on the other create and update buttons.
                this.GetServiceActionConfiguration(new[] { 
                        "EvaluationTeamEdit.Save" 
                    },  this._btnUpdateButton);
            
            }
        }

        /// <summary>
        /// This method will initialize the UI elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the form tree is built, and the hook runs
            // last, so an override of OnAfterInitializeElements sees every element built.
            base.InitializeElements();
            // Only the form tree is built here. The breadcrumb has its own initializer,
            // InitializeBreadCrumbElement.
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// This method can be overriden in order to give a default value to elements.
        /// TeamRolesElement is the element
        /// </summary>
        /// <param name="element">TeamRolesElement</param>
        protected virtual void OnAfterTeamRolesElementHasInitialized(Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.MVCViewFlatTree element)
        {
        }
        /// <summary>
        /// This method can be overriden in order to give a different perspective placeholder.
        /// Elements used can be Header with values, ["Title","Description"],Title with values ["Title"],Description has "Description"
        /// </summary>
        /// <param name="key">The Placeholder Key</param>
        /// <param name="element">The perspective element</param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement element)
        {
            // The result stays null unless a perspective case matches and the key is "Title". Any
            // other key, or the Default perspective, returns null.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholderValue = null;
            // This switches on the perspective held by the model at call time, so the breadcrumb's
            // lazy text picks up perspective changes.
            switch (this.Model.CurrentPerspective) {
                
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.CreateEvaluationTeam :
                    
                    // Only the "Title" key is handled, and it is compared case-sensitively. For
                    // example, "title" returns null.
                    if (key == "Title") {
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Create New Evaluation Team");
                        // The element is optional. When it is null, the title text is still
                        // returned but no sentence code is set.
                        if(element != null) { 
                            // The sentence code is the screen code followed by "." and the
                            // perspective name and "_Title", matching the breadcrumb label key
                            // built for the same perspective.
                            element.SetSentenceCode("EvaluationManagement.Teams.EvaluationTeamEdit.CreateEvaluationTeam_Title");
                        }
                    }
                    
                    
                    break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.UpdateEvaluationTeam :
                    
                    if (key == "Title") {
                        // In the UpdateEvaluationTeam perspective a "Title" request returns
                        // "Update Evaluation Team".
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Update Evaluation Team");
                        if(element != null) { 
                            element.SetSentenceCode("EvaluationManagement.Teams.EvaluationTeamEdit.UpdateEvaluationTeam_Title");
                        }
                    }
                    
                    
                    break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.ViewEvaluationTeam :
                    
                    if (key == "Title") {
                        // The view perspective has its own title and sentence code; no button in
                        // the form is visible in this perspective.
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("View Evaluation Team");
                        if(element != null) { 
                            element.SetSentenceCode("EvaluationManagement.Teams.EvaluationTeamEdit.ViewEvaluationTeam_Title");
                        }
                    }
                    
                    
                    break;
                // The Default perspective and any other value fall through to here, so the title
                // is null.
                default: break;
            }
            return placeholderValue;
        }
        /// <summary>
        /// This method can be overriden in order to give a different perspective placeholder.
        /// Elements used can be Header with values, ["Title","Description"],Title with values ["Title"],Description has "Description"
        /// </summary>
        /// <param name="key">The Placeholder Key</param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // The help text mirrors the value method: each of the three perspectives maps "Title"
            // to an empty string, and everything else maps to null. No sentence code is set here.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholderValue = null;
            switch (this.Model.CurrentPerspective) {
                
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.CreateEvaluationTeam :
                    
                    if (key == "Title") {
                        // This returns an empty-string wrapper rather than null, so that a help
                        // text object is present for the title in this perspective.
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    
                    
                    break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.UpdateEvaluationTeam :
                    
                    if (key == "Title") {
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    
                    
                    break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.ViewEvaluationTeam :
                    
                    if (key == "Title") {
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    
                    
                    break;
                default: break;
            }
            return placeholderValue;
        }
        /// <summary>
        /// This method can be overriden in order to give a different perspective placeholder.
        /// Elements used can be Header with values, ["Title","Description"],Title with values ["Title"],Description has "Description"
        /// </summary>
        /// <param name="key">The Placeholder Key</param>
        protected virtual Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The tooltip follows the same mapping as the help text: empty for "Title" in the
            // three named perspectives, and null otherwise.
            Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> placeholderValue = null;
            switch (this.Model.CurrentPerspective) {
                
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.CreateEvaluationTeam :
                    
                    if (key == "Title") {
                        // This returns an empty-string wrapper as the title tooltip in the create
                        // perspective.
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    
                    
                    break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.UpdateEvaluationTeam :
                    
                    if (key == "Title") {
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    
                    
                    break;
                case AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.ViewEvaluationTeam :
                    
                    if (key == "Title") {
                        placeholderValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                    }
                    
                    
                    break;
                default: break;
            }
            return placeholderValue;
        }

        /// <summary>
        /// The cleanElements
        /// </summary>
        protected virtual void CleanElements()
		{
            // Every element field is set back to null. Because each initializer is guarded by a
            // null check, the next InitializeElements builds a fresh tree. The breadcrumb and the
            // screen-code list are left as they are.
            this._frmMainForm = null;
            
            this._frmMainFormTblContainer = null;
            
            this._frmMainFormTblContainerTrRow1 = null;
            
            this._frmMainFormTblContainerTrRow1TdCell1 = null;
            
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = null;
            
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = null;
            
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1 = null;
            
            this._btnCancelGen = null;
            
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2 = null;
            
            this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3 = null;
            
            this._btnTopCreateButton = null;
            
            this._btnTopUpdateButton = null;
            
            this._frmMainFormTblContainerTrRow2 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblForm = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitle = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRowTitleTdCell1SpnPageTitle = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow1TdCell1 = null;
            
            this._fdsGeneralDataP2Gen = null;
            
            this._fdsGeneralDataP2GenTblGeneralDataTable = null;
            
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1 = null;
            
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1 = null;
            
            this._lblTeamNameGen = null;
            
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2 = null;
            
            this._txtNameGen = null;
            
            this._fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2 = null;
            
            this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1TblTable1TrRow2TdCell1 = null;
            
            this._fdsRolesP2Gen = null;
            
            this._tblRolesTable = null;
            
            this._tblRolesTableTrRow1 = null;
            
            this._tblRolesTableTrRow1TdCell1 = null;
            
            // Clearing the tree means that OnAfterTeamRolesElementHasInitialized runs again when
            // the tree is rebuilt.
            this._fltTeamRoles = null;
            
            this._tblRolesTableTrRow2 = null;
            
            this._tblRolesTableTrRow2TdCell1 = null;
            
            this._tblRolesTableTrRow2TdCell1DivButtons = null;
            
            this._btnRemoveSelectedGen = null;
            
            this._btnAddRoleGen = null;
            
            this._frmMainFormTblContainerTrRow3 = null;
            
            this._frmMainFormTblContainerTrRow3TdCell1 = null;
            
            this._frmMainFormTblContainerTrRow3TdCell1DivDivButtons = null;
            
            this._btnCancel1Gen = null;
            
            this._btnCreateButton = null;
            
            this._btnUpdateButton = null;
            
}

        /// <summary>
        /// Set the Model Default Values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            
        }

        /// <summary>
        /// Initialize the Model attributes that are not included in the service.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // EvalTeam gets a fresh EvaluationTeamModel before the service is called. If the Init
            // response carries no EvalTeam, this empty team is what the screen edits.
            this.Model.EvalTeam.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationTeamModel();
            
        }

        /// <summary>
        /// The Save ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        public System.Web.Mvc.ActionResult Save(System.Web.Mvc.FormCollection frmData)
        {
            /// When Model storage is disabled, we are not holding the model in session so we can not update it.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                // This runs only when storage is off and the model is null. The model is then
                // created afresh, so the edit depends entirely on the posted form.
                base.InitializeModel();
            }
            
            // The posted form values are pushed into the model's value nodes before validation.
            this.UpdateValueNodes(frmData);
            
            this.MainFormUpdateReferenceDataVersionNorm();
            
            
            // Validation runs only if the model is already marked valid. A model marked invalid
            // skips straight to the invalid branch below.
            if (this.Model.IsValid) {
                // The using block disposes the validation context after the checks. The team's
                // Name node is the only node this class adds to it.
                using (Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext validationContext = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    validationContext.AddNode(this.Model.EvalTeam.Value.Name);
                

    
                    // Derived classes can add more nodes here, while the context is still open.
                    this.AddValidationNodesForSave();

                    // The model-level check runs first. The node checks run only when it passes.
                    var isValid = this.Model.Validate(null);

                    if (isValid)
                    {
                        foreach (var node in validationContext.Nodes)
                        {
                            // The nodes are checked one by one, and all of them run even after one
                            // fails, so that every message is collected.
                            var isNodeValid = node.Validate(null);
                            // A node fails the save only if its check fails and it carries
                            // messages. A failing node with null ValidationMessages leaves isValid
                            // unchanged.
                            if (!isNodeValid && node.ValidationMessages != null)
                            {
                                isValid = false;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // IsValid is assigned only on this branch, after the node loop. If the
                        // model-level check fails, this method does not assign it.
                        this.Model.IsValid = isValid;
                    }

                }
            }
            
            if (this.Model.IsValid) {
            
                // The default result is an empty response, which is what Ajax callers get on both
                // failure paths below.
                System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

                // The credit key "EvaluationTeamEdit.Save" is the same as the service action key
                // on the create and update buttons.
                if (this.HasCreditsToPerformAction("EvaluationTeamEdit.Save"))
                {
                    // The before meta-action can stop the save. In that case SaveInternal does not
                    // run and a failure message is added.
                    if (this.ExecuteBeforeActionMetaAction("Save"))
                    {
                        // SaveInternal persists the team. The after meta-action runs only when the
                        // before meta-action allowed the save.
                        result = this.SaveInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Save");

                        if (this.IsActionSuccesful())
                        {
                            // The credit view action is recorded only if the action reports
                            // success, under the ScreenCode-based key shown on the ScreenCode
                            // property.
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamEdit.Save", "EvaluationTeamEdit", "EvaluationManagement");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("Save");

                        // Non-Ajax requests get the full view again with the message. Ajax
                        // requests keep the empty result.
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            result = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // When credits are insufficient, a message is added and nothing is persisted.
                    this.AddCreditsInsufficientMessage();

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
                return result;
            }
            else
            {
                // An invalid Ajax save returns an empty result. The validation messages added to
                // the model are not rendered by this action.
                if (this.Request.IsAjaxRequest())
                {
                    return new System.Web.Mvc.EmptyResult();
                }
                else
                {
                    // A normal post rebuilds the elements and renders the view again, so the
                    // validation messages can be shown with the form.
                    this.InitializeElements();
                    return this.View(this.ViewName, this.Model);
                }
            }
        }
		
        /// <summary>
        /// The SaveInternal ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            
            // Persisting the team comes first. If Persist throws, the buttons are not rendered and
            // no success message is added.
            this.Model.EvalTeam.Value.Persist();
            
            

            // Save may run on a fresh controller without the tree built. These calls make sure
            // that all four button fields exist before Render, and each is a no-op when its button
            // already exists.
            this.InitializeCreateButtonElement();
            this.InitializeTopCreateButtonElement();
            this.InitializeTopUpdateButtonElement();
            this.InitializeUpdateButtonElement();
            // The four buttons are rendered into the writer from CreateHtmlTextWriter, which the
            // using block disposes.
            using (var response = this.CreateHtmlTextWriter())
            {
                this._btnCreateButton.Render(response);
                
                this._btnTopCreateButton.Render(response);
                
                this._btnTopUpdateButton.Render(response);
                
                this._btnUpdateButton.Render(response);
                
            }
            
            
            // A success message is queued. The EmptyResult returned below carries no view, so the
            // message is the only feedback from this method.
            this.Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage()
            { 
                Text = "Evaluation Model succesfully saved!",
                MessageType = Fenlalio.CommonLibrary.Messages.MessageType.Success
            });
            return new System.Web.Mvc.EmptyResult();
        }
        /// <summary>
        /// This method can be overriden in order to add more validation nodes for Save
        /// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }
        
        /// <summary>
        /// The AddRole ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        public System.Web.Mvc.ActionResult AddRole(System.Web.Mvc.FormCollection frmData)
        {
            /// When Model storage is disabled, we are not holding the model in session so we can not update it.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                // As in Save, a controller without stored model starts from a fresh model when
                // none is present.
                base.InitializeModel();
            }
            
            // The form data is loaded before the credit check, so even a refused AddRole leaves
            // the posted values in the model.
            this.UpdateValueNodes(frmData);
            
            this.MainFormUpdateReferenceDataVersionNorm();
            
            
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

            // AddRole goes through no validation step; only credits and the before meta-action can
            // stop it.
            if (this.HasCreditsToPerformAction("EvaluationTeamEdit.AddRole"))
            {
                if (this.ExecuteBeforeActionMetaAction("AddRole"))
                {
                    // By default the internal step only rebuilds the elements and renders the
                    // view, so adding a role has to be done by an override.
                    actionResult = this.AddRoleInternal(frmData);
                    this.ExecuteAfterActionMetaAction("AddRole");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamEdit.AddRole", "EvaluationTeamEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    // The before meta-action refused the action. Ajax requests get an empty result
                    // with the message added; other requests get the view again.
                    this.AddExecuteBeforeActionFailedMessage("AddRole");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
		
        /// <summary>
        /// The AddRoleInternal ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult AddRoleInternal(System.Web.Mvc.FormCollection frmData)
        {
            // This re-renders the whole view. A role added by an override before this point shows
            // up only if the flat tree is rebuilt or refilled.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// The RemoveSelectedRoles ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        public System.Web.Mvc.ActionResult RemoveSelectedRoles(System.Web.Mvc.FormCollection frmData)
        {
            /// When Model storage is disabled, we are not holding the model in session so we can not update it.
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                // As in the other POST actions, a missing model is created when model storage is
                // off.
                base.InitializeModel();
            }
            
            // The posted values, including any selection state in the posted data, are loaded into
            // the model before the gate.
            this.UpdateValueNodes(frmData);
            
            this.MainFormUpdateReferenceDataVersionNorm();
            
            
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

            // RemoveSelectedRoles has its own credit key, matching the service action on its
            // button.
            if (this.HasCreditsToPerformAction("EvaluationTeamEdit.RemoveSelectedRoles"))
            {
                if (this.ExecuteBeforeActionMetaAction("RemoveSelectedRoles"))
                {
                    // The internal step only re-renders by default, so removing the selected roles
                    // has to be done by an override.
                    actionResult = this.RemoveSelectedRolesInternal(frmData);
                    this.ExecuteAfterActionMetaAction("RemoveSelectedRoles");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamEdit.RemoveSelectedRoles", "EvaluationTeamEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveSelectedRoles");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
		
        /// <summary>
        /// The RemoveSelectedRolesInternal ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult RemoveSelectedRolesInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default implementation rebuilds the elements and returns the view unchanged.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }
        public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
        {

        }
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }
        private void MainFormExtensibleAttributesUpdate()
        {
            
        }
        /// <summary>
        /// Creates the EvaluationTeamEditModel Model
        /// </summary>
        /// <returns>The Model.</returns>
        protected override AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditModel CreateModel()
        {
            // The model is built from the stored init action and perspective fields, either of
            // which may hold no value.
            return new AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditModel(this._currentInitAction, this._currentPerspective);
        }
        /// <summary>
        /// The Create ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Create()
        {
            // The model is built only when storage is on. With storage off, this action runs on
            // whatever model the base class provides.
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // When no perspective is stored, the Create init action defaults to the
                // CreateEvaluationTeam perspective, which shows the Create buttons and the "Create
                // New Evaluation Team" title.
                this.Model = new AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditModel(AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.Create, this._currentPerspective.HasValue ? (AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum)this._currentPerspective.Value : AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.CreateEvaluationTeam);
                this.AfterModelInstanciation();
                
                // Model attributes are initialized before the defaults, so that
                // SetModelDefaultValues can rely on EvalTeam being a fresh team.
                this.InitializeModelAttributes();
                this.SetModelDefaultValues();
            }
            
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

            // Create is checked against the credit key "EvaluationTeamEdit.Create" before any
            // service call.
            if (this.HasCreditsToPerformAction("EvaluationTeamEdit.Create"))
            {
                if (this.ExecuteBeforeActionMetaAction("Create"))
                {
                    // CreateInternal loads the model data and renders the view. The after
                    // meta-action runs once it returns.
                    actionResult = this.CreateInternal();
                    this.ExecuteAfterActionMetaAction("Create");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamEdit.Create", "EvaluationTeamEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Create");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// The CreateInternal ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult CreateInternal()
        {
            // For Create, FillInitModelRequestMessage sets no team id or action name, so the Init
            // request carries only the user context.
            this.InitModel();
            // If InitModel started a redirect, this returns an empty result and builds no
            // elements.
            if (this.IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            
            // A subclass can skip building elements and view actions; the view is still returned.
            if(!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// The Create HyperLink.
        /// </summary>
        /// <returns>The HyperLink of Create</returns>
        protected virtual string GetCreateHyperLink()
        {
            var hyperLink = new System.Text.StringBuilder();
            // The link is relative and carries only the perspective. For example, it becomes
            // "Teams/EvaluationTeamEdit/Create?Perspective=CreateEvaluationTeam", since the enum
            // is formatted by its name.
            hyperLink.Append("Teams/EvaluationTeamEdit/Create");
            hyperLink.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
            
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// The Update ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult Update(System.Nullable<long> evaluationTeamId)
        {
            // The id is stored before the model is built, because FillInitModelRequestMessage
            // later reads it during InitModel to ask the service for this team.
            this._updateEvaluationTeamId = evaluationTeamId;
            
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // When no perspective is stored, the Update init action defaults to
                // UpdateEvaluationTeam, which shows the Update buttons and the update title.
                this.Model = new AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditModel(AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.Update, this._currentPerspective.HasValue ? (AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum)this._currentPerspective.Value : AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.UpdateEvaluationTeam);
                this.AfterModelInstanciation();
                
                this.InitializeModelAttributes();
                // The bound-argument hook runs after the model attributes are in place and before
                // the defaults. It is empty by default.
                this.ProcessUpdateBoundArguments();
                this.SetModelDefaultValues();
                
                
                // The current context URL is updated only when the model was built here, that is,
                // with storage on.
                this.UpdateCurrentContextUrl();
                
            }
            
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

            if (this.HasCreditsToPerformAction("EvaluationTeamEdit.Update"))
            {
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    // UpdateInternal calls InitModel, and that is where the stored id goes into
                    // the service request.
                    actionResult = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamEdit.Update", "EvaluationTeamEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// The UpdateInternal ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult UpdateInternal()
        {
            // For Update, the Init request carries the team id and the action name "Update".
            this.InitModel();
            // A redirect started during initialization ends the action with an empty result.
            if (this.IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            
            if(!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return this.View(this.ViewName, this.Model);
        }


        /// <summary>
        /// Process the Update action BoundArgument parameters passed in the view.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            
        }
        /// <summary>
        /// The Update HyperLink.
        /// </summary>
        /// <returns>The HyperLink of Update</returns>
        protected virtual string GetUpdateHyperLink()
        {
            var hyperLink = new System.Text.StringBuilder();
            // The link carries only the perspective, for example
            // "Teams/EvaluationTeamEdit/Update?Perspective=UpdateEvaluationTeam". The team id is
            // not part of it.
            hyperLink.Append("Teams/EvaluationTeamEdit/Update");
            hyperLink.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
            
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// The View ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult View(System.Nullable<long> evaluationTeamId)
        {
            // This action is named View, but inside it this.View(this.ViewName, this.Model) binds
            // to the MVC overload that takes a view name and a model, not back to this action.
            this._viewEvaluationTeamId = evaluationTeamId;
            
            if (this.ModelStorageEnabled) {
                this.BeforeModelInstanciation();
                // When no perspective is stored, the View init action defaults to
                // ViewEvaluationTeam. In that perspective neither the Create nor the Update
                // buttons are visible.
                this.Model = new AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditModel(AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.View, this._currentPerspective.HasValue ? (AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum)this._currentPerspective.Value : AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.ViewEvaluationTeam);
                this.AfterModelInstanciation();
                
                this.InitializeModelAttributes();
                // The view bound-argument hook runs at the same point as its Update counterpart
                // and is empty by default.
                this.ProcessViewBoundArguments();
                this.SetModelDefaultValues();
                
                
                this.UpdateCurrentContextUrl();
                
            }
            
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

            // The View action has its own credit key, "EvaluationTeamEdit.View".
            if (this.HasCreditsToPerformAction("EvaluationTeamEdit.View"))
            {
                if (this.ExecuteBeforeActionMetaAction("View"))
                {
                    actionResult = this.ViewInternal();
                    this.ExecuteAfterActionMetaAction("View");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamEdit.View", "EvaluationTeamEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("View");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// The ViewInternal ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult ViewInternal()
        {
            // For View, the Init request carries the id stored by the View action and the action
            // name "View".
            this.InitModel();
            if (this.IsRequestBeingRedirected) {
                return new System.Web.Mvc.EmptyResult();
            }
            
            if(!this.AvoidInitializingElements) {
                this.InitializeElements();
                this.InitializeViewActions();
            }
            
            return this.View(this.ViewName, this.Model);
        }


        /// <summary>
        /// Process the View action BoundArgument parameters passed in the view.
        /// </summary>
        protected virtual void ProcessViewBoundArguments()
        {
            
        }
        /// <summary>
        /// The View HyperLink.
        /// </summary>
        /// <returns>The HyperLink of View</returns>
        protected virtual string GetViewHyperLink()
        {
            var hyperLink = new System.Text.StringBuilder();
            hyperLink.Append("Teams/EvaluationTeamEdit/View");
            // The link carries only the perspective, for example
            // "Teams/EvaluationTeamEdit/View?Perspective=ViewEvaluationTeam".
            hyperLink.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
            
            return hyperLink.ToString();
        }
        /// <summary>
        /// Generate the model HyperLink.
        /// </summary>
        /// <returns>The HyperLink.</returns>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            // Without a model there is no init action to choose from, so the link is null.
            if (this.Model != null)
            {
                // The link is chosen by init action, not by perspective. A Create-initialized
                // model gets the Create link even when a different perspective is stored.
                if (this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.Create) {
                    hyperLink = this.GetCreateHyperLink();
                } else if (this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.Update) {
                    hyperLink = this.GetUpdateHyperLink();
                } else if (this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.View) {
                    hyperLink = this.GetViewHyperLink();
                }

            }
            return hyperLink;
        }
        /// <summary>
        /// Generate the model PageId.
        /// </summary>
        /// <returns>The PageId.</returns>
        protected override string GetPageId()
        {
            // Each perspective maps to a fixed page id string, and an unmatched perspective
            // returns null.
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.Default) {
                    pageId = "25000368";
                } else if (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.CreateEvaluationTeam) {
                    pageId = "25000377";
                } else if (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.UpdateEvaluationTeam) {
                    pageId = "25000386";
                } else if (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.ViewEvaluationTeam) {
                    pageId = "25000395";
                }
            }
            else
            {
                // When there is no model, the id falls back to the same string as the Default
                // perspective.
                pageId = "25000368";
            }
            return pageId;
        }
        /// <summary>
        /// Generate the model PackageId.
        /// </summary>
        /// <returns>The PackageId.</returns>
        protected override string GetPackageId()
        {
            // The package ids are the page ids prefixed with "teams.". Unlike GetPageId, this
            // method returns null when there is no model.
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.Default) {
                    packageId = "teams.25000368";
                } else if (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.CreateEvaluationTeam) {
                    packageId = "teams.25000377";
                } else if (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.UpdateEvaluationTeam) {
                    packageId = "teams.25000386";
                } else if (this.Model.CurrentPerspective == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditPerspectiveEnum.ViewEvaluationTeam) {
                    packageId = "teams.25000395";
                }
            }
            return packageId;
        }
        
        /// <summary>
        /// The RefreshFlatTree ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult RefreshFlatTree()
        {
            // Unlike the POST actions, this GET action loads no form data and creates no model. It
            // works with whatever model the controller already has.
            System.Web.Mvc.ActionResult actionResult = new System.Web.Mvc.EmptyResult();

            if (this.HasCreditsToPerformAction("EvaluationTeamEdit.RefreshFlatTree"))
            {
                if (this.ExecuteBeforeActionMetaAction("RefreshFlatTree"))
                {
                    // RefreshFlatTreeInternal rebuilds the elements and view actions, then renders
                    // the view.
                    actionResult = this.RefreshFlatTreeInternal();
                    this.ExecuteAfterActionMetaAction("RefreshFlatTree");

                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EvaluationTeamEdit.RefreshFlatTree", "EvaluationTeamEdit", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RefreshFlatTree");

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    actionResult = this.View(this.ViewName, this.Model);
                }
            }
            return actionResult;
        }
		
        /// <summary>
        /// The RefreshFlatTreeInternal ActionResult.
        /// </summary>
        /// <returns>The ActionResult</returns>
        protected virtual System.Web.Mvc.ActionResult RefreshFlatTreeInternal()
        {
            // Because the element tree is null-guarded, this call builds only the parts that are
            // missing. An existing flat tree is not rebuilt unless CleanElements ran first.
            this.InitializeElements();
            this.InitializeViewActions();
            return this.View(this.ViewName, this.Model);
        }
		
        /// <summary>
        /// Initializes the Model using the Init Service Method
        /// </summary>		
        protected override void InitModelInternal()
        {
            // A subclass can skip the service call altogether. In that case the model keeps what
            // InitializeModelAttributes and the defaults set, and the page name is not assigned.
            if(!this.AvoidCallingInitTransaction) {
                AlneDex.EvaluationManagement.Services.Contracts.Teams.InitEvaluationTeamEditModelResponseMessage resp = null;
            	// The service client is disposed when the using block ends. The response is kept
            	// outside the block for FillModel.
            	using (AlneDex.EvaluationManagement.Services.Contracts.Teams.TeamsServiceClient serviceClient = new AlneDex.EvaluationManagement.Services.Contracts.Teams.TeamsServiceClient())
            	{
                	// The request is created with the current user context, then completed with
                	// the team id and action name by FillInitModelRequestMessage.
                	AlneDex.EvaluationManagement.Services.Contracts.Teams.InitEvaluationTeamEditModelRequestMessage req = new AlneDex.EvaluationManagement.Services.Contracts.Teams.InitEvaluationTeamEditModelRequestMessage(this.CurrentUserContext);
                	this.FillInitModelRequestMessage(req);
                	resp = serviceClient.InitEvaluationTeamEditModel(req);
   				}
                // FillModel reads resp.EvalTeam directly, so the service has to return a response
                // object.
                this.FillModel(resp);
                // The page name is the screen label looked up for ScreenCode, with "Evaluation
                // Team Edition" passed as the second argument.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Evaluation Team Edition"));
   			}
        }
        /// <summary>
        /// Fills the Model using the Init Service Response Message.
        /// </summary>		
        protected virtual void FillModel(AlneDex.EvaluationManagement.Services.Contracts.Teams.InitEvaluationTeamEditModelResponseMessage resp)
        {
            
    		// A response without EvalTeam leaves the model's current team in place, which after
    		// InitializeModelAttributes is a fresh, empty team.
    		if(resp.EvalTeam != null) {
        		// The adapter maps the service team onto the current model value, and the result
        		// replaces EvalTeam.Value.
        		this.Model.EvalTeam.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.EvalTeam.Value, resp.EvalTeam);
    			// The transformed value is also recorded as the original, so that later changes
    			// can be compared against what the service returned.
    			this.Model.EvalTeam.OriginalValue = this.Model.EvalTeam.Value;
        	}
    		


            // The fill hook runs whether or not the response carried a team.
            OnAfterFillModel();
        }

        /// <summary>
        /// Fills the InitModelRequestMessage Service Message that is used to call the Model Initialization.
        /// </summary>		
        protected virtual void FillInitModelRequestMessage(AlneDex.EvaluationManagement.Services.Contracts.Teams.InitEvaluationTeamEditModelRequestMessage req)
        {
            // For the Create init action neither branch runs, so no team id or controller action
            // name is set on the request.
            if (this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.Update) 
            {
                // For Update, the id comes from the Update action argument. A call to Update
                // without an id sends a null EvaluationTeamId.
                req.EvaluationTeamId = this._updateEvaluationTeamId;
                // The action name is the enum member name, "Update".
                req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.Update.ToString();
                
            }
            if (this.Model.InitAction == AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.View) 
            {
                // For View, the id comes from the View action argument, kept separately from the
                // Update id.
                req.EvaluationTeamId = this._viewEvaluationTeamId;
                // The action name sent is "View".
                req.ControllerInitActionName = AlneDex.EvaluationManagement.Mvc.Teams.Models.EvaluationTeamEditInitActionEnum.View.ToString();
                
            }
        }
    }
}
