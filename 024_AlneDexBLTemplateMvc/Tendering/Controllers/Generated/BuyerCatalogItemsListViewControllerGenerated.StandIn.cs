// Stand-in for the product's own generated code: the generated controller of the buyer catalogue's items list, which the first
// commit's controller (it takes all its behaviour from it), model, view and questionnaire model creator name and no file holds.
// Written as the part's generated controllers of the buyer catalogue's other screens (BuyerCatalogSummary, BuyerCatalogDetails)
// write theirs, from what the files show: its names, its Index on the catalogue's id and creation company code (as its opener, the
// buyer catalogue summary's items list button, passes them: bCatId, bCatCompanyCreationCode) under the credits check of its action
// (BuyerCatalogItemsListView.Index, the name the opener configures it by), its model's init through the business-line Tendering
// service's InitBuyerCatalogItemsListViewModel (the request and answer messages of part 025, whose members are the model's), and
// the elements its view reads: the main form and its main table, which holds the data sheet questionnaire include that the model
// creator builds (BuyerCatalogItemsListViewQuestionnaireModelCreator: the data sheet manager on the catalogue's data, division, lots,
// time units and currency), and the steps and approval areas. No file shows what the steps and approval areas hold: they are left
// empty.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.DataSheetManager.DataSheet.Controllers;
    using AlneDex.DataSheetManager.DataSheet.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    /// <summary>
    /// The generated base of the items list screen: Index stores its arguments, then runs
    /// IndexInternal under the credits check; that call inits the model through the Tendering
    /// service and then builds the form elements the view reads.
    /// </summary>
    public abstract class BuyerCatalogItemsListViewControllerGenerated : BusinessLineControllerBase<BuyerCatalogItemsListViewModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "BuyerCatalogItemsListView";
        private const string VIEW_NAME = "BuyerCatalogItemsListView";

        /// <summary>
        /// This field is private and nothing in this class assigns it, so Index always falls back
        /// to the Default perspective, while CreateModel passes null.
        /// </summary>
        private BuyerCatalogItemsListViewPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Index sets these two fields and FillInitModelRequestMessage reads them, so they reach
        /// the service only when Index has run before the model's init.
        /// </summary>
        private long? _indexBCatId;
        private string _indexBCatCompanyCreationCode;
        /// <summary>
        /// Created lazily by BreadCrumbAvailabledScreenCodes and empty unless a caller adds to it.
        /// </summary>
        private List<string> availableScreenCodes;

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewTableRow _frmMainFormTblMainTableTrQuestionnaireRow;
        protected MVCViewTableCell _frmMainFormTblMainTableTrQuestionnaireRowTdQuestionnaireCell;
        protected MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogItemsListViewModel> _incQuestionnaire;
        protected MVCViewDiv _divStepsArea;
        protected MVCViewDiv _divApprovalArea;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Used as the prefix of the credit key charged after a successful Index, which then reads
        /// "BusinessLine.Tendering.BuyerCatalogItemsListView.BuyerCatalogItemsListView.Index".
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.BuyerCatalogItemsListView"; } }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // Every call returns the same list instance, so anything a caller adds to it is still
            // there on later calls.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        public virtual void InitializeMainFormElement()
        {
            // The null guard makes this idempotent: a second InitializeElements keeps the existing
            // form and its children instead of building them again.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // Each child initializer runs before its Add so that the field it fills is not
                // null when it is added; the children set ParentElement from _frmMainForm, which
                // has to be assigned first. Children are added in order: steps area, main table,
                // approval area.
                InitializeStepsAreaElement();
                _frmMainForm.ChildElements.Add(_divStepsArea);
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                InitializeApprovalAreaElement();
                _frmMainForm.ChildElements.Add(_divApprovalArea);
                // The view reads the form from ViewData under this key.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        // The main table: one row, whose cell holds the questionnaire include.
        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // ParentElement reads _frmMainForm as it is at this moment, so it is null if this
                // method runs before InitializeMainFormElement has created the form.
                _frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                _frmMainFormTblMainTableTrQuestionnaireRow = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblMainTable_trQuestionnaireRow", ParentElement = _frmMainFormTblMainTable, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                _frmMainFormTblMainTableTrQuestionnaireRowTdQuestionnaireCell = new MVCViewTableCell(null) { Controller = this, Id = "frmMainForm_tblMainTable_trQuestionnaireRow_tdQuestionnaireCell", ParentElement = _frmMainFormTblMainTableTrQuestionnaireRow, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // The cell must exist before this call, because the include takes the cell as its
                // ParentElement.
                InitializeQuestionnaireElement();
                _frmMainFormTblMainTableTrQuestionnaireRowTdQuestionnaireCell.ChildElements.Add(_incQuestionnaire);
                _frmMainFormTblMainTableTrQuestionnaireRow.ChildElements.Add(_frmMainFormTblMainTableTrQuestionnaireRowTdQuestionnaireCell);
                _frmMainFormTblMainTable.ChildElements.Add(_frmMainFormTblMainTableTrQuestionnaireRow);
                ViewData["tblMainTable"] = _frmMainFormTblMainTable;
            }
        }

        // The data sheet questionnaire of the catalogue: the data sheet manager's main form data sheet, its model made from this
        // screen's model by the model creator.
        public virtual void InitializeQuestionnaireElement()
        {
            if (_incQuestionnaire == null)
            {
                _incQuestionnaire = new MVCViewInclude<DataSheetManagerController, DataSheetManagerModel, BuyerCatalogItemsListViewModel>("")
                {
                    Controller = this,
                    Id = "incQuestionnaire",
                    Name = "incQuestionnaire",
                    ParentElement = _frmMainFormTblMainTableTrQuestionnaireRowTdQuestionnaireCell,
                    RenderElementId = DataSheetManagerController.MainFormDataSheetElementId
                };
                // The creator captures Model as it is when the include is first built;
                // IndexInternal calls InitModel before InitializeElements, so on that path this is
                // the filled model.
                _incQuestionnaire.ModelCreator = new BuyerCatalogItemsListViewQuestionnaireModelCreator(Model);
            }
        }

        // The steps area: no file shows its content, left empty.
        public virtual void InitializeStepsAreaElement()
        {
            if (_divStepsArea == null)
            {
                _divStepsArea = new MVCViewDiv() { Controller = this, Id = "divStepsArea", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                ViewData["divStepsArea"] = _divStepsArea;
            }
        }

        // The approval area: no file shows its content, left empty.
        public virtual void InitializeApprovalAreaElement()
        {
            if (_divApprovalArea == null)
            {
                _divApprovalArea = new MVCViewDiv() { Controller = this, Id = "divApprovalArea", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                ViewData["divApprovalArea"] = _divApprovalArea;
            }
        }

        public override void InitializeElements()
        {
            // Base elements first, then the main form; OnAfterInitializeElements runs last so a
            // hook sees every element already built.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        protected override BuyerCatalogItemsListViewModel CreateModel()
        {
            // The model is created for the Index init action; the perspective passed may be null,
            // because _currentPerspective is never assigned.
            return new BuyerCatalogItemsListViewModel(BuyerCatalogItemsListViewInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Index accepts only GET requests.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(long? bCatId, string bCatCompanyCreationCode)
        {
            _indexBCatId = bCatId;
            _indexBCatCompanyCreationCode = bCatCompanyCreationCode;
            // When model storage is on, each Index starts from a new model with the Default
            // perspective instead of a stored one, and then applies its attributes, default values
            // and the current context URL in that order.
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new BuyerCatalogItemsListViewModel(BuyerCatalogItemsListViewInitActionEnum.Index, _currentPerspective ?? BuyerCatalogItemsListViewPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult for Ajax requests that fail the credits check or the before
            // meta action, so those requests get only the added message.
            ActionResult result = new EmptyResult();
            // The credit check uses the short key "BuyerCatalogItemsListView.Index", while the
            // charge after success uses the longer key with ScreenCode in front.
            if (HasCreditsToPerformAction("BuyerCatalogItemsListView.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    // The after meta action runs whatever IndexInternal returned, including the
                    // EmptyResult of a redirect.
                    ExecuteAfterActionMetaAction("Index");
                    // Credits are charged only when the action is reported successful, and not
                    // when the before meta action or the credits check fails.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerCatalogItemsListView.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        // On these failure paths the model has not been through IndexInternal's
                        // init, yet the elements are still built so the view can show the message.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult IndexInternal()
        {
            // InitModel runs first, so the elements built below, including the questionnaire's
            // model creator, see the filled model.
            InitModel();
            // When init has started a redirect, no view is rendered and the redirect's response is
            // left as it is.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // With AvoidInitializingElements set, the view is returned without building elements
            // or view actions.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            return View(ViewName, Model);
        }

        protected override void InitModelInternal()
        {
            // With AvoidCallingInitTransaction set, no service call is made and the model keeps
            // whatever it already holds.
            if (!AvoidCallingInitTransaction)
            {
                InitBuyerCatalogItemsListViewModelResponseMessage response = null;
                // The using block disposes the client when the block ends, also when the call
                // throws; in that case the exception leaves this method before FillModel runs.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitBuyerCatalogItemsListViewModelRequestMessage request = new InitBuyerCatalogItemsListViewModelRequestMessage(CurrentUserContext);
                    // Fills the request from Index's arguments; for example, bCatId 42 becomes
                    // CatalogId 42.
                    FillInitModelRequestMessage(request);
                    response = client.InitBuyerCatalogItemsListViewModel(request);
                }
                FillModel(response);
                // The page name is the screen's label sentence for this screen code, wrapped as a
                // string value.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BuyerCatalogItemsListView"));
            }
        }

        protected virtual void FillModel(InitBuyerCatalogItemsListViewModelResponseMessage resp)
        {
            // The id and creation code are set even when they are null; each part below is set
            // only when the response carries it, so a null part leaves the model's current value.
            Model.CurrentCatalogId.Value = resp.CurrentCatalogId;
            Model.CurrentCatalogCompanyCreationCode.Value = resp.CurrentCatalogCompanyCreationCode;
            if (resp.BuyerCatalogData != null)
            {
                Model.BuyerCatalogData.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.BuyerCatalogData.Value, resp.BuyerCatalogData);
                // OriginalValue is set to the value just loaded, so it records what came from the
                // service.
                Model.BuyerCatalogData.OriginalValue = Model.BuyerCatalogData.Value;
            }
            if (resp.BuyerCatalogDivision != null)
            {
                Model.BuyerCatalogDivision.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.BuyerCatalogDivision.Value, resp.BuyerCatalogDivision);
                Model.BuyerCatalogDivision.OriginalValue = Model.BuyerCatalogDivision.Value;
            }
            if (resp.Lots != null)
            {
                Model.Lots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.Lots.Value, resp.Lots);
                Model.Lots.OriginalValue = Model.Lots.Value;
            }
            if (resp.CurrentCurrency != null)
            {
                Model.CurrentCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(Model.CurrentCurrency.Value, resp.CurrentCurrency);
                Model.CurrentCurrency.OriginalValue = Model.CurrentCurrency.Value;
            }
            if (resp.TimeUnits != null)
            {
                Model.TimeUnits.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.TimeUnits.Value, resp.TimeUnits);
                Model.TimeUnits.OriginalValue = Model.TimeUnits.Value;
            }
            // A hook that runs after every part has been filled.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitBuyerCatalogItemsListViewModelRequestMessage req)
        {
            // Only the Index init action fills the request; any other init action sends only the
            // user context. For example, Index with bCatId 42 sends CatalogId 42 and
            // ControllerInitActionName "Index".
            if (Model.InitAction == BuyerCatalogItemsListViewInitActionEnum.Index)
            {
                req.CatalogId = _indexBCatId;
                req.CatalogCompanyCreationCode = _indexBCatCompanyCreationCode;
                req.ControllerInitActionName = BuyerCatalogItemsListViewInitActionEnum.Index.ToString();
            }
        }
    }
}
