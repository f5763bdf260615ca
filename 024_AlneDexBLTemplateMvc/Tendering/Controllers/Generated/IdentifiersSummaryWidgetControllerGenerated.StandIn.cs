// Stand-in for the product's own generated code: the generated controller of the identifiers summary widget, which the first commit's
// controller (on the procedure profile engine's document base, as its overrides say), model and view name and no file holds. Written
// from them and from the screens that include it (the procedure edit, award edit, reply edit and contract notice view's include
// creators): its View on the document's unique identifier and the contract notice view flag (the includes call it so) under the
// credits check of its action, its model's init through the business-line Tendering service's InitIdentifiersSummaryWidgetModel (the
// request and answer messages of part 025, whose members are the model's), and its elements: the main form and its container table
// (the view reads them; the procedure edit renders the container), and in it the summary information (the other includes render it),
// the document's serial number (shown as the model's ShowSerialNumber says) and unique identifier, each a label and its value. The
// answer's document, contract notice and external identifiers are not read: the including screens hand the widget their own document
// and notice, and no transform of those contracts to the widget's models is in the build.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract class IdentifiersSummaryWidgetControllerGenerated : ProcedureDocumentControllerBase<IdentifiersSummaryWidgetModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "IdentifiersSummaryWidget";
        private const string VIEW_NAME = "IdentifiersSummaryWidget";

        private IdentifiersSummaryWidgetPerspectiveEnum? _currentPerspective;
        private string _viewDocumentUniqueIdentifier;
        private bool? _viewContractNoticeView;

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblContainer;
        protected MVCViewDiv _divSummaryInfo;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        public override string ScreenCode { get { return "BusinessLine.Tendering.IdentifiersSummaryWidget"; } }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeContainerElement();
                _tblContainer.ParentElement = _frmMainForm;
                _frmMainForm.ChildElements.Add(_tblContainer);
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        // The container table: a row whose cell holds the summary information.
        public virtual void InitializeContainerElement()
        {
            if (_tblContainer == null)
            {
                _tblContainer = new MVCViewTable(null) { Controller = this, Id = "tblContainer", CssClass = "FormContainer", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                MVCViewTableRow row = new MVCViewTableRow(null) { Controller = this, Id = "tblContainer_trSummaryInfoRow", ParentElement = _tblContainer, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                MVCViewTableCell cell = new MVCViewTableCell(null) { Controller = this, Id = "tblContainer_trSummaryInfoRow_tdSummaryInfoCell", ParentElement = row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeSummaryInfoElement();
                _divSummaryInfo.ParentElement = cell;
                cell.ChildElements.Add(_divSummaryInfo);
                row.ChildElements.Add(cell);
                _tblContainer.ChildElements.Add(row);
                ViewData["tblContainer"] = _tblContainer;
                AddViewElementInstance("Container", _tblContainer);
            }
        }

        // The summary information: the serial number (shown as the model's ShowSerialNumber says) and the unique identifier.
        public virtual void InitializeSummaryInfoElement()
        {
            if (_divSummaryInfo == null)
            {
                _divSummaryInfo = new MVCViewDiv(null) { Controller = this, Id = "SummaryInfo", CssClass = "SummaryInfo", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                MVCViewDiv serialNumber = Field("SerialNumber", "Serial Number", Model.SerialNumber);
                serialNumber.IsVisible = Model.ShowSerialNumber;
                _divSummaryInfo.ChildElements.Add(serialNumber);
                _divSummaryInfo.ChildElements.Add(Field("UniqueIdentifier", "Unique Identifier", Model.UniqueIdentifier));
                AddViewElementInstance("SummaryInfo", _divSummaryInfo);
            }
        }

        // A field of the summary information: its label and its value, read from the model's node.
        private MVCViewDiv Field(string name, string label, IValueWrapper<string> value)
        {
            string fieldId = "SummaryInfo_div" + name;
            MVCViewDiv field = new MVCViewDiv(null) { Controller = this, Id = fieldId, ParentElement = _divSummaryInfo, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            StringValueWrapper labelText = new StringValueWrapper(label);
            field.ChildElements.Add(new MVCViewSpan("BusinessLine.Tendering.IdentifiersSummaryWidget.spn" + name + "Gen") { Controller = this, Id = "spn" + name + "Gen", CssClass = "Label", ParentElement = field, HelpText = labelText, Title = labelText, Text = labelText });
            field.ChildElements.Add(new MVCViewSpan(null) { Controller = this, Id = fieldId + "_spn" + name + "Field", CssClass = "Field", ParentElement = field, Text = value });
            return field;
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        protected override IdentifiersSummaryWidgetModel CreateModel()
        {
            return new IdentifiersSummaryWidgetModel(IdentifiersSummaryWidgetInitActionEnum.View, _currentPerspective);
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult View(string documentUniqueIdentifier, bool? contractNoticeView)
        {
            _viewDocumentUniqueIdentifier = documentUniqueIdentifier;
            _viewContractNoticeView = contractNoticeView;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new IdentifiersSummaryWidgetModel(IdentifiersSummaryWidgetInitActionEnum.View, _currentPerspective ?? IdentifiersSummaryWidgetPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("IdentifiersSummaryWidget.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".IdentifiersSummaryWidget.View", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");
                    if (!Request.IsAjaxRequest())
                    {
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

        protected virtual ActionResult ViewInternal()
        {
            InitModel();
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            if (!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            if (!AvoidRender)
            {
                return View(ViewName, Model);
            }
            return new EmptyResult();
        }

        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                InitIdentifiersSummaryWidgetModelResponseMessage response = null;
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitIdentifiersSummaryWidgetModelRequestMessage request = new InitIdentifiersSummaryWidgetModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitIdentifiersSummaryWidgetModel(request);
                }
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "IdentifiersSummaryWidget"));
            }
        }

        protected virtual void FillModel(InitIdentifiersSummaryWidgetModelResponseMessage resp)
        {
            Model.ContractNoticeView.Value = resp.ContractNoticeView;
            Model.ShowSerialNumber.Value = resp.ShowSerialNumber;
            Model.ShowExternalIdsTable.Value = resp.ShowExternalIdsTable;
            Model.UniqueIdentifier.Value = resp.UniqueIdentifier;
            Model.SerialNumber.Value = resp.SerialNumber;
            if (resp.CurrentStep != null)
            {
                Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value, resp.CurrentStep);
                Model.CurrentStep.OriginalValue = Model.CurrentStep.Value;
            }
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitIdentifiersSummaryWidgetModelRequestMessage req)
        {
            if (Model.InitAction == IdentifiersSummaryWidgetInitActionEnum.View)
            {
                req.DocumentUniqueIdentifier = _viewDocumentUniqueIdentifier;
                req.ContractNoticeView = _viewContractNoticeView;
                req.ControllerInitActionName = IdentifiersSummaryWidgetInitActionEnum.View.ToString();
            }
        }
    }
}
