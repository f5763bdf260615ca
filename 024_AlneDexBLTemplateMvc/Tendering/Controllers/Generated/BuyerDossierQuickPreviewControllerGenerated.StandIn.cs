// Stand-in for the product's own generated code: the generated controller of the buyer dossier's quick preview, which the first
// commit's controller (it takes all its behaviour from it), model and view name and no file holds. Written as the first commit's
// generated controller of the part's other quick preview (SupplierFeedbackQuickPreviewControllerGenerated.cs) writes its own: its
// names and the quick preview master page, its Index on the dossier's unique identifier (as its opener, the buyer dossier management's
// result rows, passes it on click and hover) under the credits check of its action, its model's init through the business-line
// Tendering service's InitBuyerDossierQuickPreviewModel (the request and answer messages of part 025, whose members are the model's),
// and the elements its view reads: the main form, its close image (closing the quick preview) and its main table, a label and value
// row for each of the dossier's fields the model holds. The model's replies are filled from the answer; no row shows them (no caller
// names a member of a reply).
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Index runs first, and its IndexInternal calls InitModel before it builds any element.
    /// InitModelInternal asks the Tendering service for the dossier and copies the answer into the
    /// model through FillModel. The element initializers then build the form, its close image and a
    /// table of field rows over that model, and each is registered in ViewData for the view.
    /// </summary>
    public abstract class BuyerDossierQuickPreviewControllerGenerated : BusinessLineControllerBase<BuyerDossierQuickPreviewModel>
    {
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "BuyerDossierQuickPreview";
        private const string VIEW_NAME = "BuyerDossierQuickPreview";

        /// <summary>
        /// Nothing in this class assigns this field, so it stays null. CreateModel passes null
        /// through, and Index falls back to Default through the ?? operator.
        /// </summary>
        private BuyerDossierQuickPreviewPerspectiveEnum? _currentPerspective;
        /// <summary>
        /// The dossier's unique identifier from the Index request, held only until
        /// FillInitModelRequestMessage copies it into the service request.
        /// </summary>
        private string _indexUniqueIdentifier;
        /// <summary>
        /// This list is created empty on first request and the same instance is handed back on
        /// every later call.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Each element field is built once by its Initialize method; the null checks make repeated
        /// calls no-ops, and the built element keeps its place in the tree.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewImage _frmMainFormImgClose;
        protected MVCViewTable _frmMainFormTblMainTable;

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        public override string ScreenCode { get { return "BusinessLine.Tendering.BuyerDossierQuickPreview"; } }

        protected override string MasterPageName { get { return "QuickPreview"; } }

        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
            }
            return availableScreenCodes;
        }

        /// <summary>
        /// This always answers true to the base class's hook; what that turns off is decided by the
        /// base.
        /// </summary>
        protected override bool DisableAccessValidation()
        {
            return true;
        }

        public virtual void InitializeMainFormElement()
        {
            // The form must be assigned before its children's initializers run, because both of
            // them read _frmMainForm as ParentElement; in the other order their parent would be
            // null.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm(null) { Controller = this, Id = "frmMainForm", ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                InitializeMainFormCloseElement();
                _frmMainForm.ChildElements.Add(_frmMainFormImgClose);
                InitializeMainFormMainTableElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblMainTable);
                // The view finds the form under the key "frmMainForm"; the close image and the
                // table are also registered under their own keys.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeMainFormCloseElement()
        {
            if (_frmMainFormImgClose == null)
            {
                _frmMainFormImgClose = new MVCViewImage(null)
                {
                    Controller = this,
                    Id = "frmMainForm_imgClose",
                    CssClass = "QuickPreviewClose",
                    ParentElement = _frmMainForm,
                    Source = new StringValueWrapper(GenerateContentUrl(@"Images\quick_preview_close.png")),
                };
                // Clicking the image calls closeQuickPreview on the JavaScript parent window, so
                // the page that hosts the preview closes it. With InsertThisLiteralAsFirstArgument
                // false, the call gets no element reference as its first argument.
                _frmMainFormImgClose.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "parent.closeQuickPreview",
                    InsertThisLiteralAsFirstArgument = false,
                });
                ViewData["imgClose"] = _frmMainFormImgClose;
            }
        }

        public virtual void InitializeMainFormMainTableElement()
        {
            if (_frmMainFormTblMainTable == null)
            {
                // The rows hand the model's value nodes to their spans, so Model must already be
                // filled when this runs. IndexInternal guarantees this by calling InitModel before
                // InitializeElements. Rows appear in the order of these calls.
                _frmMainFormTblMainTable = new MVCViewTable(null) { Controller = this, Id = "frmMainForm_tblMainTable", CssClass = "FormContainer", ParentElement = _frmMainForm, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
                // For example, FieldRow("ActualPhase", "Actual Phase", …) yields the row id
                // "frmMainForm_tblMainTable_trActualPhaseRow". Its label cell is
                // "…_tdActualPhaseLabelCell", and its value span is
                // "…_tdActualPhaseCell_spnActualPhaseField".
                _frmMainFormTblMainTable.ChildElements.Add(FieldRow("Reference", "Reference", Model.Reference));
                _frmMainFormTblMainTable.ChildElements.Add(FieldRow("Name", "Name", Model.Name));
                _frmMainFormTblMainTable.ChildElements.Add(FieldRow("State", "State", Model.State));
                _frmMainFormTblMainTable.ChildElements.Add(FieldRow("ActualPhase", "Actual Phase", Model.ActualPhase));
                _frmMainFormTblMainTable.ChildElements.Add(FieldRow("ProcedureProfileName", "Procedure Profile Name", Model.ProcedureProfileName));
                _frmMainFormTblMainTable.ChildElements.Add(FieldRow("RepliesDeadLine", "Replies Dead Line", Model.RepliesDeadLine));
                _frmMainFormTblMainTable.ChildElements.Add(FieldRow("DossierCurrencyCode", "Dossier Currency Code", Model.DossierCurrencyCode));
                ViewData["tblMainTable"] = _frmMainFormTblMainTable;
            }
        }

        // A row of the main table: the field's label cell and its value cell, the value read from the model's node.
        private MVCViewTableRow FieldRow(string name, string label, IValueWrapper<string> value)
        {
            // Every id is derived from the name, so the names passed by the table initializer must
            // be distinct for the ids to stay unique.
            string rowId = "frmMainForm_tblMainTable_tr" + name + "Row";
            MVCViewTableRow row = new MVCViewTableRow(null) { Controller = this, Id = rowId, ParentElement = _frmMainFormTblMainTable, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            MVCViewTableCell labelCell = new MVCViewTableCell(null) { Controller = this, Id = rowId + "_td" + name + "LabelCell", CssClass = "Label", ParentElement = row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            // One wrapper serves as the label's help text, title and text, so all three show the
            // same string.
            StringValueWrapper labelText = new StringValueWrapper(label);
            // Only the label span gets a sentence code,
            // "BusinessLine.Tendering.BuyerDossierQuickPreview.spn" + name + "Gen"; the value span
            // is created with null.
            labelCell.ChildElements.Add(new MVCViewSpan("BusinessLine.Tendering.BuyerDossierQuickPreview.spn" + name + "Gen") { Controller = this, Id = "spn" + name + "Gen", ParentElement = labelCell, HelpText = labelText, Title = labelText, Text = labelText });
            row.ChildElements.Add(labelCell);
            MVCViewTableCell fieldCell = new MVCViewTableCell(null) { Controller = this, Id = rowId + "_td" + name + "Cell", CssClass = "Field", ParentElement = row, ChildElements = new MVCViewElementCollection<MVCViewElement>() };
            fieldCell.ChildElements.Add(new MVCViewSpan(null) { Controller = this, Id = rowId + "_td" + name + "Cell_spn" + name + "Field", ParentElement = fieldCell, Text = value });
            row.ChildElements.Add(fieldCell);
            return row;
        }

        public override void InitializeElements()
        {
            // The base elements come first, then this screen's form, and then the
            // OnAfterInitializeElements hook, so the hook sees every element already built.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        protected override BuyerDossierQuickPreviewModel CreateModel()
        {
            return new BuyerDossierQuickPreviewModel(BuyerDossierQuickPreviewInitActionEnum.Index, _currentPerspective);
        }

        /// <summary>
        /// Index stores the identifier before anything else because FillInitModelRequestMessage
        /// reads it later, during IndexInternal. It runs the credits check for
        /// "BuyerDossierQuickPreview.Index", then the before meta action, then IndexInternal, then
        /// the after meta action. When either check fails, a plain request gets the view of the
        /// current model and an Ajax request gets the initial EmptyResult. On success the view is
        /// credited under ScreenCode + ".BuyerDossierQuickPreview.Index", which is
        /// "BusinessLine.Tendering.BuyerDossierQuickPreview.BuyerDossierQuickPreview.Index".
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string uniqueIdentifier)
        {
            _indexUniqueIdentifier = uniqueIdentifier;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                Model = new BuyerDossierQuickPreviewModel(BuyerDossierQuickPreviewInitActionEnum.Index, _currentPerspective ?? BuyerDossierQuickPreviewPerspectiveEnum.Default);
                AfterModelInstanciation();
                InitializeModelAttributes();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // This EmptyResult is what an Ajax request gets back when a check fails.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("BuyerDossierQuickPreview.Index"))
            {
                if (ExecuteBeforeActionMetaAction("Index"))
                {
                    result = IndexInternal();
                    ExecuteAfterActionMetaAction("Index");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierQuickPreview.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Index");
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

        protected virtual ActionResult IndexInternal()
        {
            InitModel();
            // When InitModel has started a redirect, no view is rendered.
            // AvoidInitializingElements skips building the elements and the view actions, but the
            // view is still returned.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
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
            // the values it already has.
            if (!AvoidCallingInitTransaction)
            {
                InitBuyerDossierQuickPreviewModelResponseMessage response = null;
                // The using block disposes the client before FillModel runs. If the call throws,
                // the exception leaves this method and the model is not filled.
                using (TenderingServiceClient client = new TenderingServiceClient())
                {
                    InitBuyerDossierQuickPreviewModelRequestMessage request = new InitBuyerDossierQuickPreviewModelRequestMessage(CurrentUserContext);
                    FillInitModelRequestMessage(request);
                    response = client.InitBuyerDossierQuickPreviewModel(request);
                }
                // FillModel reads the answer without a null check, so the service must return a
                // response. CurrentPageName is set only after the fill.
                FillModel(response);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BuyerDossierQuickPreview"));
            }
        }

        protected virtual void FillModel(InitBuyerDossierQuickPreviewModelResponseMessage resp)
        {
            // The scalar fields are copied unconditionally, so a null in the answer overwrites
            // whatever the model held.
            Model.UniqueIdentifier.Value = resp.UniqueIdentifier;
            Model.Reference.Value = resp.Reference;
            Model.Name.Value = resp.Name;
            Model.State.Value = resp.State;
            Model.ActualPhase.Value = resp.ActualPhase;
            Model.ProcedureProfileName.Value = resp.ProcedureProfileName;
            Model.RepliesDeadLine.Value = resp.RepliesDeadLine;
            Model.DossierCurrencyCode.Value = resp.DossierCurrencyCode;
            if (resp.Replies != null)
            {
                // Replies is merged into the node's existing value only when the answer carries
                // it. OriginalValue is then set to the same object, so the node's original and
                // current values start out equal.
                Model.Replies.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(Model.Replies.Value, resp.Replies);
                Model.Replies.OriginalValue = Model.Replies.Value;
            }
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitBuyerDossierQuickPreviewModelRequestMessage req)
        {
            // Only the Index init action fills the request; under any other init action the
            // request carries nothing but the user context.
            if (Model.InitAction == BuyerDossierQuickPreviewInitActionEnum.Index)
            {
                req.UniqueIdentifier = _indexUniqueIdentifier;
                req.ControllerInitActionName = BuyerDossierQuickPreviewInitActionEnum.Index.ToString();
            }
        }
    }
}
