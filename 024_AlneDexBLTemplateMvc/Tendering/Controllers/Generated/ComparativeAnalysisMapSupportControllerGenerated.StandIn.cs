// Stand-in for the product's own generated code: the generated controller of the comparative analysis map dialog
// (ComparativeAnalysisMapSupport), on the comparative analysis edit's model, which its controller derives from and no file of the
// first commit holds (only its authorization attributes' piece): its names, its form (the main table its view reads, with the tool
// bar's Save and Cancel and the comparison map's include, made by the edit's comparison map model creator) and its actions Index,
// Save, CalculateAnalysisInformation and Cancel, each under the credits check of its action, as the edit's generated pieces and the
// award's map view dialog (MapViewSupportControllerGenerated) build the same.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

    public abstract class ComparativeAnalysisMapSupportControllerGenerated : ProcedureDocumentControllerBase<ComparativeAnalysisEditModel>
    {
        /// <summary>
        /// The constants feed both the name properties and every action target and credit key, so
        /// renaming CONTROLLER_NAME changes keys such as "ComparativeAnalysisMapSupport.Save" as
        /// well as the routes the buttons call.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ComparativeAnalysisMapSupport";
        /// <summary>
        /// The view path points into the ComparativeAnalysisEdit views folder, not into a folder
        /// named after this controller, and ViewName returns it unchanged.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ComparativeAnalysisEdit/ComparativeAnalysisMapSupportView.aspx";

        /// <summary>
        /// SaveButton is the only entry: it types the tool bar and is its DefaultSelected item,
        /// while Cancel has no entry of its own.
        /// </summary>
        protected enum ToolBarEnum
        {
            SaveButton,
        }

        /// <summary>
        /// The element fields stay null until their Initialize method runs; each Initialize method
        /// checks its field for null first, so calling it again builds nothing new.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow1;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow1TdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _frmMainFormTblMainTableTrRow1TdCell1TbToolBar;
        protected MVCViewButton _btnSaveButton;
        protected MVCViewButton _btnCancelButton;
        protected MVCViewTableRow _frmMainFormTblMainTableTrRow2;
        protected MVCViewTableCell _frmMainFormTblMainTableTrRow2TdCell1;
        /// <summary>
        /// The include is typed by the map's controller, the map's model and this dialog's
        /// ComparativeAnalysisEditModel.
        /// </summary>
        protected MVCViewInclude<BusinessItemLineMapController, BusinessItemLineMapModel, ComparativeAnalysisEditModel> _incComparisonMap;

        public override string ReleaseName => "BusinessLine";

        public override string AreaName => AREA_NAME;

        public override string ControllerName => CONTROLLER_NAME;

        public override string ViewName => VIEW_NAME;

        /// <summary>
        /// ScreenCode prefixes the credit key in RunAction, so crediting Save uses
        /// "BusinessLine.Tendering.ComparativeAnalysisMap.ComparativeAnalysisMapSupport.Save".
        /// </summary>
        public override string ScreenCode => "BusinessLine.Tendering.ComparativeAnalysisMap";

        public override bool IsSupportController => true;

        // The two JSON payloads of line and analysis values that Save and CalculateAnalysisInformation post.
        public string SaveViewModelsDataJSONStringBusinessItemLineValues { get; set; }

        public string SaveViewModelsDataJSONStringAnalysisValues { get; set; }

        /// <summary>
        /// CalculateAnalysisInformation sets this pair before its Model check, so the posted values
        /// are kept even when the dialog then closes.
        /// </summary>
        public string CalculateAnalysisInformationViewModelsDataJSONStringBusinessItemLineValues { get; set; }

        public string CalculateAnalysisInformationViewModelsDataJSONStringAnalysisValues { get; set; }

        /// <summary>
        /// Builds the form once, attaches the main table under it and publishes the form in
        /// ViewData for the view.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // The table must be built before the Add below reads its field, or a null child
                // would be added.
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        // The main table: the tool bar's row, then the map's.
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // ParentElement takes _frmMainForm as it is now, so called on its own before the
                // form exists, the table gets a null parent.
                _frmMainFormTblMainTable = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "Form", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                _frmMainFormTblMainTableTrRow1 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trRow1", ParentElement = _frmMainFormTblMainTable, Cells = new MVCViewTableCellCollection() };
                _frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow1, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // As with the table, the tool bar is built before the cell adds its field.
                InitializeMainFormMainTableRow1Cell1ToolBarElement();
                _frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                _frmMainFormTblMainTableTrRow1.Cells.Add(_frmMainFormTblMainTableTrRow1TdCell1);
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow1);

                _frmMainFormTblMainTableTrRow2 = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblMainTable_trRow2", ParentElement = _frmMainFormTblMainTable, Cells = new MVCViewTableCellCollection() };
                _frmMainFormTblMainTableTrRow2TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trRow2_tdCell1", ParentElement = _frmMainFormTblMainTableTrRow2, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // The include is built before the second row's cell adds it.
                InitializeComparisonMapElement();
                _frmMainFormTblMainTableTrRow2TdCell1.ChildElements.Add(_incComparisonMap);
                _frmMainFormTblMainTableTrRow2.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1);
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrRow2);
                // The view reads the table under the key "tblMainTable", apart from the form's
                // key.
                ViewData["tblMainTable"] = _frmMainFormTblMainTable;
            }
        }

        // The tool bar: Save (the line and analysis values posted as JSON) and Cancel, then the controller's own hook.
        public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
        {
            if (_frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
            {
                // Save is passed as the default selected item, and both buttons go into
                // RightElements.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
                {
                    Controller = this,
                    Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar",
                    ParentElement = _frmMainFormTblMainTableTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.SaveButton,
                    ReleaseName = "BusinessLine",
                    LeftElements = new MVCViewElementCollection<MVCViewElement>(),
                    RightElements = new MVCViewElementCollection<MVCViewElement>(),
                };

                // One wrapper serves as the Save button's help text, title and text.
                StringValueWrapper saveText = new StringValueWrapper("Save");
                _btnSaveButton = new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisMap.btnSaveButton") { Controller = this, Id = "btnSaveButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = saveText, Title = saveText, Text = saveText };
                // The click posts by Ajax and blocks the form while it runs. Each argument's value
                // is the JSON of the named view model on the page, and the argument names match
                // Save's parameter names so MVC binds them; renaming either side leaves that
                // parameter null.
                _btnSaveButton.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME,
                    ControllerName = CONTROLLER_NAME,
                    ActionName = "Save",
                    UseAjax = true,
                    BlockForm = true,
                    Method = HttpVerbs.Post,
                    Arguments = new MVCViewArgumentCollection(new[]
                    {
                        new MVCViewArgument { Name = "viewModelsDataJSONStringBusinessItemLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("BusinessItemLineValues") } },
                        new MVCViewArgument { Name = "viewModelsDataJSONStringAnalysisValues", Value = new MVCViewGetViewModelsJSONArgumentValue { ViewModelName = new StringValueWrapper("AnalysisValues") } },
                    })
                });
                // The key passed here is the same string RunAction builds for Save's credits
                // check, CONTROLLER_NAME plus ".Save".
                GetServiceActionConfiguration(new List<string> { "ComparativeAnalysisMapSupport.Save" }, _btnSaveButton);
                AddViewElementInstance("SaveButton", _btnSaveButton);
                // Save is added before Cancel, so it comes first among the right-hand elements.
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnSaveButton);

                StringValueWrapper cancelText = new StringValueWrapper("Cancel");
                _btnCancelButton = new MVCViewButton("BusinessLine.Tendering.ComparativeAnalysisMap.btnCancelButton") { Controller = this, Id = "btnCancelButton", CssClass = "btn btn-secondary btn-sm", ParentElement = _frmMainFormTblMainTableTrRow1TdCell1TbToolBar, HelpText = cancelText, Title = cancelText, Text = cancelText };
                // Cancel calls by GET with no arguments and no form block, so nothing on the page
                // is sent.
                _btnCancelButton.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, Method = HttpVerbs.Get });
                AddViewElementInstance("CancelButton", _btnCancelButton);
                _frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(_btnCancelButton);

                // The hook runs after both buttons are in the tool bar, so an override can see or
                // change them before the tool bar is registered.
                OnPageToolBarInitialize(_frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
                AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", _frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
            }
        }

        // The comparison map: the business item line map on the edit's analysis, as the edit's model creator builds it.
        public virtual void InitializeComparisonMapElement()
        {
            if (_incComparisonMap == null)
            {
                _incComparisonMap = new MVCViewInclude<BusinessItemLineMapController, BusinessItemLineMapModel, ComparativeAnalysisEditModel>("")
                {
                    Controller = this,
                    Id = "incComparisonMap",
                    Name = "incComparisonMap",
                    ParentElement = _frmMainFormTblMainTableTrRow2TdCell1,
                    RenderElementId = "Container"
                };
                // The creator receives Model as it is when this runs. The actions reach this only
                // through InitializeElements after their null check on Model.
                _incComparisonMap.ModelCreator = new ComparativeAnalysisEditComparisonMapModelCreator(Model);
            }
        }

        /// <summary>
        /// base first, then the form tree, then OnAfterInitializeElements, so that hook sees every
        /// element built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        // The map's controller, its include built and its model loaded when they are not yet.
        protected BusinessItemLineMapController GetComparisonMapController()
        {
            // The include is built first because its ModelCreator is only set there.
            if (_incComparisonMap == null)
            {
                InitializeComparisonMapElement();
            }
            // The model is loaded only while no included controller exists, so later calls reuse
            // the same controller.
            if (_incComparisonMap.IncludedController == null)
            {
                _incComparisonMap.ModelCreator.LoadModel(_incComparisonMap);
            }
            return _incComparisonMap.IncludedController;
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index()
        {
            // A null Model closes the dialog before any credits check or meta-action.
            if (Model == null)
            {
                return CloseModal();
            }
            return RunAction("Index", IndexInternal);
        }

        /// <summary>
        /// Builds the elements, then the view actions, then renders the page; SaveInternal and
        /// CalculateAnalysisInformationInternal do exactly the same and read neither JSON property,
        /// and all three are virtual.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        [ComparativeAnalysisMapSupportSaveAuthorization]
        [HttpPost]
        public ActionResult Save(string viewModelsDataJSONStringBusinessItemLineValues, string viewModelsDataJSONStringAnalysisValues)
        {
            // The posted values are stored before the Model check, as in
            // CalculateAnalysisInformation.
            SaveViewModelsDataJSONStringBusinessItemLineValues = viewModelsDataJSONStringBusinessItemLineValues;
            SaveViewModelsDataJSONStringAnalysisValues = viewModelsDataJSONStringAnalysisValues;
            if (Model == null)
            {
                return CloseModal();
            }
            return RunAction("Save", SaveInternal);
        }

        protected virtual ActionResult SaveInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Unlike Save, this accepts both GET and POST.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        [ComparativeAnalysisMapSupportCalculateAnalysisInformationAuthorization]
        public ActionResult CalculateAnalysisInformation(string viewModelsDataJSONStringBusinessItemLineValues, string viewModelsDataJSONStringAnalysisValues)
        {
            CalculateAnalysisInformationViewModelsDataJSONStringBusinessItemLineValues = viewModelsDataJSONStringBusinessItemLineValues;
            CalculateAnalysisInformationViewModelsDataJSONStringAnalysisValues = viewModelsDataJSONStringAnalysisValues;
            if (Model == null)
            {
                return CloseModal();
            }
            return RunAction("CalculateAnalysisInformation", CalculateAnalysisInformationInternal);
        }

        protected virtual ActionResult CalculateAnalysisInformationInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        // Closes the dialog, the edit's analysis left as it is.
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            // CloseModal itself is the action, so Cancel still passes the credits check and its
            // before and after meta-actions.
            return RunAction("Cancel", CloseModal);
        }

        // An action under its credits check and its meta-actions: credited after it ran well; refused, the page again with the
        // message (none on an Ajax call).
        private ActionResult RunAction(string actionName, System.Func<ActionResult> action)
        {
            // The EmptyResult is what a refused Ajax call gets back.
            ActionResult result = new EmptyResult();
            // The credit key is, for example, "ComparativeAnalysisMapSupport.Save", without
            // ScreenCode.
            if (HasCreditsToPerformAction(CONTROLLER_NAME + "." + actionName))
            {
                if (ExecuteBeforeActionMetaAction(actionName))
                {
                    result = action();
                    // The after meta-action runs whatever the action returned; only crediting
                    // waits on IsActionSuccesful.
                    ExecuteAfterActionMetaAction(actionName);
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + actionName, CONTROLLER_NAME, "BusinessLine");
                    }
                    return result;
                }
                // A false before meta-action adds its message and falls through to the refusal
                // path below, as does a failed credits check.
                AddExecuteBeforeActionFailedMessage(actionName);
            }
            else
            {
                AddCreditsInsufficientMessage();
            }
            // For a non-Ajax refusal the page is rendered again without InitializeViewActions,
            // unlike the Internal methods.
            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
            return result;
        }
    }
}
