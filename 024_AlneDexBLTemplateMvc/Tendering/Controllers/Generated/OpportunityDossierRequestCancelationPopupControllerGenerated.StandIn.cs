// Stand-in for the product's own generated code: the generated controller of the opportunity dossier's cancelation popup, which the
// first commit's controller, model and view name and no file holds. Written as the first commit's generated controller of its twin,
// the procedure request's cancelation reason popup (ProcedureRequestCancelationReasonPopupControllerGenerated.cs), writes its own:
// its names, its Index (on the contract notice's unique identifier, as the openers' popup triggers pass it) and AccessCancelReceipt
// under the credits check of their actions, its model's init through the business-line Tendering service's
// InitOpportunityDossierRequestCancelationPopupModel (the request and answer messages of part 025), and its form: the main form and
// its content table (published under the ids the view reads), a row telling when and by which company the tender was canceled, a
// row with the buyer's comments, and the link to the cancelation receipt.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Abstract base for the cancelation popup's controller. Index stores the contract notice
    /// identifier and checks credits, loads the model through the Tendering service, then builds a
    /// one-table form. The table has four single-cell rows: the cancel date and company, a fixed
    /// sentence, the buyer's comments, and a link that calls AccessCancelReceipt on this same
    /// controller.
    /// </summary>
    public abstract class OpportunityDossierRequestCancelationPopupControllerGenerated : BusinessLineControllerBase<OpportunityDossierRequestCancelationPopupModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME also route the receipt link's click trigger, so changing
        /// either one changes where that link goes.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "OpportunityDossierRequestCancelationPopup";
        private const string VIEW_NAME = "OpportunityDossierRequestCancelationPopup";

        /// <summary>
        /// Nothing in this class assigns it, so it stays null here. CreateModel passes that null
        /// on, while Index replaces it with Default.
        /// </summary>
        private OpportunityDossierRequestCancelationPopupPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// Index sets this and FillInitModelRequestMessage reads it. It must be set before
        /// InitModel runs, or the service request goes out without an identifier.
        /// </summary>
        private string _indexContractNoticeUniqueIdentifier;
        private System.Collections.Generic.List<string> availableScreenCodes;

        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContent;
        protected MVCViewTableRow _frmMainFormTblContentTrCanceledRow;
        protected MVCViewTableCell _frmMainFormTblContentTrCanceledRowTdCell;
        protected MVCViewSpan _spnThisOpportunityWasCanceledOn0By1Gen;
        protected MVCViewTableRow _frmMainFormTblContentTrInformationRow;
        protected MVCViewTableCell _frmMainFormTblContentTrInformationRowTdCell;
        protected MVCViewSpan _spnTheBuyerGaveTheInformationBellowGen;
        protected MVCViewTableRow _frmMainFormTblContentTrCommentsRow;
        protected MVCViewTableCell _frmMainFormTblContentTrCommentsRowTdCell;
        protected MVCViewSpan _spnExternalComments;
        protected MVCViewTableRow _frmMainFormTblContentTrReceiptRow;
        protected MVCViewTableCell _frmMainFormTblContentTrReceiptRowTdCell;
        protected MVCViewLink _lnkCancelReceiptGen;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        public override string ScreenCode { get { return "BusinessLine.Tendering.OpportunityDossierRequestCancelationPopup"; } }

        /// <summary>
        /// Creates the list on the first call and returns that same empty instance afterwards, so
        /// anything a caller adds stays for later calls.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            return availableScreenCodes;
        }

        protected override bool DisableAccessValidation()
        {
            return true;
        }

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // The form field must be assigned before the content initializer runs, because the
                // table takes _frmMainForm as its ParentElement. If the two calls were swapped, or
                // the content were built first on its own, the table's parent would be null.
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeMainFormContentElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContent);
                // The view reads the form from ViewData under this key, and the table under
                // "tblContent".
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormContentElement()
        {
            if (_frmMainFormTblContent == null)
            {
                _frmMainFormTblContent = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblContent", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // The order of these Add calls sets the row order on screen: canceled,
                // information, comments, receipt. The table field is already assigned at this
                // point, so each row gets it as its parent.
                _frmMainFormTblContent.ChildElements.Add(Row(ref _frmMainFormTblContentTrCanceledRow, ref _frmMainFormTblContentTrCanceledRowTdCell, "trCanceledRow", InitializeThisOpportunityWasCanceledOn0By1GenElement));
                _frmMainFormTblContent.ChildElements.Add(Row(ref _frmMainFormTblContentTrInformationRow, ref _frmMainFormTblContentTrInformationRowTdCell, "trInformationRow", InitializeTheBuyerGaveTheInformationBellowGenElement));
                _frmMainFormTblContent.ChildElements.Add(Row(ref _frmMainFormTblContentTrCommentsRow, ref _frmMainFormTblContentTrCommentsRowTdCell, "trCommentsRow", InitializeExternalCommentsElement));
                _frmMainFormTblContent.ChildElements.Add(Row(ref _frmMainFormTblContentTrReceiptRow, ref _frmMainFormTblContentTrReceiptRowTdCell, "trReceiptRow", InitializeCancelReceiptGenElement));
                ViewData["tblContent"] = _frmMainFormTblContent;
            }
        }

        // A row of the content table with its one cell holding the element its initializer builds.
        private MVCViewTableRow Row(ref MVCViewTableRow row, ref MVCViewTableCell cell, string id, System.Func<MVCViewTableCell, MVCViewElement> element)
        {
            // Builds the row only on the first call and writes it and its cell into the controller
            // fields passed by ref. On later calls it returns the stored row without running the
            // element initializer again. For example, the id "trCanceledRow" gives the row
            // "frmMainForm_tblContent_trCanceledRow" and the cell
            // "frmMainForm_tblContent_trCanceledRow_tdCell".
            if (row == null)
            {
                row = new MVCViewTableRow(null) { Controller = this, Id = "frmMainForm_tblContent_" + id, ParentElement = _frmMainFormTblContent, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                cell = new MVCViewTableCell(null) { Controller = this, Id = row.Id + "_tdCell", ParentElement = row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                row.ChildElements.Add(cell);
                // The element is built only after the cell exists, because the cell is passed in
                // as the element's parent.
                cell.ChildElements.Add(element(cell));
            }
            return row;
        }

        public virtual MVCViewElement InitializeThisOpportunityWasCanceledOn0By1GenElement(MVCViewTableCell parent)
        {
            if (_spnThisOpportunityWasCanceledOn0By1Gen == null)
            {
                // This is null when the service returned no cancelation reason, because FillModel
                // then leaves it untouched. In that case both placeholders receive null values
                // instead of throwing.
                var reason = Model.CancelationReason.Value;
                // The label is looked up through GetLabel and used as the format. Placeholder {0}
                // gets the cancel date, converted through DateHelper.ConvertToTimeZoneToString,
                // and {1} gets the company name.
                var text = new StringFormatValueWrapper()
                {
                    FormatString = new StringValueWrapper(GetLabel("This opportunity was canceled on '{0}' by '{1}'")),
                    Values = new Fenlalio.CommonLibrary.Collections.CustomList<IValueWrapper<string>>(new IValueWrapper<string>[2]
                    {
                        new StringValueWrapper(reason == null ? null : DateHelper.ConvertToTimeZoneToString(reason.CancelDate.Value)),
                        new StringValueWrapper(reason == null ? null : reason.CancelCompanyName.Value)
                    })
                };
                // The same wrapper serves as both title and text, so the tooltip repeats the
                // sentence.
                _spnThisOpportunityWasCanceledOn0By1Gen = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierRequestCancelationPopup.spnThisOpportunityWasCanceledOn0By1Gen")
                {
                    Controller = this, Id = "spnThisOpportunityWasCanceledOn0By1Gen", ParentElement = parent, Title = text, Text = text
                };
            }
            return _spnThisOpportunityWasCanceledOn0By1Gen;
        }

        public virtual MVCViewElement InitializeTheBuyerGaveTheInformationBellowGenElement(MVCViewTableCell parent)
        {
            if (_spnTheBuyerGaveTheInformationBellowGen == null)
            {
                // Fixed label text, looked up through GetLabel, with no model data in it.
                var text = new StringValueWrapper(GetLabel("The buyer gave the information bellow related to the cancel action:"));
                _spnTheBuyerGaveTheInformationBellowGen = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierRequestCancelationPopup.spnTheBuyerGaveTheInformationBellowGen")
                {
                    Controller = this, Id = "spnTheBuyerGaveTheInformationBellowGen", ParentElement = parent, Title = text, Text = text
                };
            }
            return _spnTheBuyerGaveTheInformationBellowGen;
        }

        public virtual MVCViewElement InitializeExternalCommentsElement(MVCViewTableCell parent)
        {
            if (_spnExternalComments == null)
            {
                // Reads the reason the same way as the canceled row: a missing reason gives a span
                // with null text.
                var reason = Model.CancelationReason.Value;
                // Unlike the other spans, this one gets no code in its constructor and no title.
                _spnExternalComments = new MVCViewSpan(null)
                {
                    Controller = this, Id = "spnExternalComments", ParentElement = parent, Text = new StringValueWrapper(reason == null ? null : reason.ExternalComments.Value)
                };
            }
            return _spnExternalComments;
        }

        public virtual MVCViewElement InitializeCancelReceiptGenElement(MVCViewTableCell parent)
        {
            if (_lnkCancelReceiptGen == null)
            {
                var text = new StringValueWrapper(GetLabel("Access Cancel Receipt"));
                _lnkCancelReceiptGen = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierRequestCancelationPopup.lnkCancelReceiptGen")
                {
                    Controller = this, Id = "lnkCancelReceiptGen", Alt = text, ParentElement = parent, Title = text, Text = text
                };
                // A click sends a full-page GET, not an Ajax call, to AccessCancelReceipt on this
                // controller. BlockForm is set on the trigger.
                _lnkCancelReceiptGen.OnClick.Add(new MVCViewElementCallActionTrigger()
                {
                    AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "AccessCancelReceipt", UseAjax = false, BlockForm = true, Method = HttpVerbs.Get
                });
                // Passes the link with the same key that AccessCancelReceipt checks credits under,
                // so the two stay paired.
                GetServiceActionConfiguration(new string[] { "OpportunityDossierRequestCancelationPopup.AccessCancelReceipt" }, _lnkCancelReceiptGen);
            }
            return _lnkCancelReceiptGen;
        }

        public override void InitializeElements()
        {
            // The base elements are set up first, then this screen's form, and the
            // after-initialize hook runs last so it sees every element.
            base.InitializeElements();
            InitializeMainFormElement();
            this.OnAfterInitializeElements();
        }

        protected override OpportunityDossierRequestCancelationPopupModel CreateModel()
        {
            // The model starts with the Index init action, which is what
            // FillInitModelRequestMessage tests for.
            return new OpportunityDossierRequestCancelationPopupModel(OpportunityDossierRequestCancelationPopupInitActionEnum.Index, _currentPerspective);
        }

        [HttpGet]
        public ActionResult Index(string contractNoticeUniqueIdentifier)
        {
            // Stored before anything else, so it is in place when IndexInternal reaches
            // FillInitModelRequestMessage through InitModel.
            _indexContractNoticeUniqueIdentifier = contractNoticeUniqueIdentifier;
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // With model storage on, a fresh model replaces any stored one, and a missing
                // perspective falls back to Default.
                Model = new OpportunityDossierRequestCancelationPopupModel(OpportunityDossierRequestCancelationPopupInitActionEnum.Index, _currentPerspective ?? OpportunityDossierRequestCancelationPopupPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                this.UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult on an Ajax request that fails the credit check or the
            // before-action step; a non-Ajax request gets the view with the message instead.
            ActionResult notInitializedResult = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierRequestCancelationPopup.Index"))
            {
                if (this.ExecuteBeforeActionMetaAction("Index"))
                {
                    notInitializedResult = IndexInternal();
                    this.ExecuteAfterActionMetaAction("Index");
                    // Credit for the view is recorded only when the action succeeded, after the
                    // after-action step has run.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".OpportunityDossierRequestCancelationPopup.Index"), @"OpportunityDossierRequestCancelationPopup", @"BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        notInitializedResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    notInitializedResult = View(ViewName, Model);
                }
            }
            return notInitializedResult;
        }

        protected virtual ActionResult IndexInternal()
        {
            // The model must be filled before elements are built. The elements read
            // Model.CancelationReason once and cache themselves, so building them first would fix
            // null texts into the page.
            this.InitModel();
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            return View(ViewName, Model);
        }

        [HttpGet]
        public ActionResult AccessCancelReceipt()
        {
            ActionResult notInitializedResult = new EmptyResult();
            if (HasCreditsToPerformAction("OpportunityDossierRequestCancelationPopup.AccessCancelReceipt"))
            {
                if (this.ExecuteBeforeActionMetaAction("AccessCancelReceipt"))
                {
                    notInitializedResult = AccessCancelReceiptInternal();
                    this.ExecuteAfterActionMetaAction("AccessCancelReceipt");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (ScreenCode + ".OpportunityDossierRequestCancelationPopup.AccessCancelReceipt"), @"OpportunityDossierRequestCancelationPopup", @"BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AccessCancelReceipt");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        notInitializedResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    notInitializedResult = View(ViewName, Model);
                }
            }
            return notInitializedResult;
        }

        protected virtual ActionResult AccessCancelReceiptInternal()
        {
            // Renders against whatever Model holds at this point, without calling InitModel, so
            // this path makes no service call.
            InitializeElements();
            return View(ViewName, Model);
        }

        protected override void InitModelInternal()
        {
            // When the init transaction is switched off, the model is neither filled nor given a
            // page name.
            if (!AvoidCallingInitTransaction)
            {
                InitOpportunityDossierRequestCancelationPopupModelResponseMessage response = null;
                // The client is disposed as soon as the call returns, before FillModel runs. If
                // the call throws, FillModel is never reached.
                using (TenderingServiceClient serviceClient = new TenderingServiceClient())
                {
                    var req = new InitOpportunityDossierRequestCancelationPopupModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    response = serviceClient.InitOpportunityDossierRequestCancelationPopupModel(req);
                }
                FillModel(response);
                // The page title is looked up as a screen label sentence under ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Reason for cancelation"));
            }
        }

        protected virtual void FillModel(InitOpportunityDossierRequestCancelationPopupModelResponseMessage resp)
        {
            // A reason from the service replaces the model's value after going through
            // TenderingModelsAdapter.Transform. Setting OriginalValue to the same value marks it
            // as unchanged. With no reason in the response, the value is left as it was.
            if (null != resp.CancelationReason)
            {
                Model.CancelationReason.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(Model.CancelationReason.Value, resp.CancelationReason);
                Model.CancelationReason.OriginalValue = Model.CancelationReason.Value;
            }
            // The access flag is always copied, both value and original, whether or not a reason
            // came back.
            Model.HasAccessToContractNotice.Value = resp.HasAccessToContractNotice;
            Model.HasAccessToContractNotice.OriginalValue = resp.HasAccessToContractNotice;
            // Runs last, so the hook sees the fully filled model.
            this.OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitOpportunityDossierRequestCancelationPopupModelRequestMessage req)
        {
            // Only the Index init action sends the stored identifier and its action name. Any
            // other init action leaves those request fields at their defaults.
            if (Model.InitAction == OpportunityDossierRequestCancelationPopupInitActionEnum.Index)
            {
                req.ContractNoticeUniqueIdentifier = _indexContractNoticeUniqueIdentifier;
                req.ControllerInitActionName = OpportunityDossierRequestCancelationPopupInitActionEnum.Index.ToString();
            }
        }
    }
}
