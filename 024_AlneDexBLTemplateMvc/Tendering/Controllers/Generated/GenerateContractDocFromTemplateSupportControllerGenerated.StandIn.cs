// Stand-in for the product's own generated code (not in the first commit): the generated controller of the request contract
// documents' dialog that makes a contract document from a print template (its controller, the first commit's, derives from it; the
// contract documents screen's template button opens it on Create). Written as the part's generated support dialogs are: its names,
// Create (GET: the template list; POST: the chosen template printed and added) and Cancel under the credits check of their actions,
// and its form: the templates as a drop-down bound to the chosen template, the Confirm and Cancel buttons.
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// The dialog's fixed base works on a RequestContractDocumentsModel. It names its area,
    /// controller, view and screen, and builds one form holding a template drop-down with Confirm
    /// and Cancel buttons. Its Create and Cancel actions both run through the Perform wrapper
    /// below.
    /// </summary>
    public abstract class GenerateContractDocFromTemplateSupportControllerGenerated : BusinessLineSupportControllerBase<RequestContractDocumentsModel>
    {
        /// <summary>
        /// AREA_NAME and CONTROLLER_NAME are reused by both button triggers and by Perform, so
        /// renaming either changes the route the buttons call and the credits key at the same time.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "GenerateContractDocFromTemplateSupport";
        /// <summary>
        /// VIEW_NAME is an app-relative path to an .aspx file, not a bare view name, so every
        /// View(ViewName, Model) call resolves that exact file.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/RequestContractDocuments/GenerateContractDocFromTemplateSupportView.aspx";

        public override string ReleaseName { get { return "BusinessLine"; } }

        public override string AreaName { get { return AREA_NAME; } }

        public override string ControllerName { get { return CONTROLLER_NAME; } }

        public override string ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// Perform appends the controller and action to ScreenCode for the credited name, giving
        /// for example
        /// "BusinessLine.Tendering.GenerateContractDocFromTemplate.GenerateContractDocFromTemplateSupport.Create".
        /// </summary>
        public override string ScreenCode { get { return "BusinessLine.Tendering.GenerateContractDocFromTemplate"; } }

        public override bool IsSupportController { get { return true; } }

        /// <summary>
        /// Every element field starts null, and each Initialize method fills only its own field. A
        /// second InitializeElements call in the same request therefore reuses the tree it already
        /// built instead of adding duplicate children.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblTemplate;
        protected MVCViewTableRow _frmMainFormTblTemplateTrTemplateRow;
        protected MVCViewTableCell _frmMainFormTblTemplateTrTemplateRowTdLabel;
        protected MVCViewLabel _lblPrintTemplateGen;
        protected MVCViewTableCell _frmMainFormTblTemplateTrTemplateRowTdField;
        protected MVCViewSelect _selSelectedPrintTemplateId;
        protected MVCViewDiv _frmMainFormDivButtons;
        protected MVCViewButton _btnConfirmGen;
        protected MVCViewButton _btnCancelGen;

        public virtual void InitializeMainFormElement()
        {
            if (_frmMainForm == null)
            {
                // Each container gets its ChildElements collection before anything is added to it;
                // an Add on the unset collection would fail.
                _frmMainForm = new MVCViewForm() { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection();
                _frmMainFormTblTemplate = new MVCViewTable() { Controller = this, Id = "frmMainForm_tblTemplate", ParentElement = _frmMainForm };
                _frmMainFormTblTemplate.ChildElements = new MVCViewElementCollection();
                _frmMainFormTblTemplateTrTemplateRow = new MVCViewTableRow() { Controller = this, Id = "frmMainForm_tblTemplate_trTemplateRow", ParentElement = _frmMainFormTblTemplate };
                _frmMainFormTblTemplateTrTemplateRow.Cells = new MVCViewTableCellCollection();
                _frmMainFormTblTemplateTrTemplateRowTdLabel = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblTemplate_trTemplateRow_tdLabel", CssClass = "Label", ParentElement = _frmMainFormTblTemplateTrTemplateRow };
                _frmMainFormTblTemplateTrTemplateRowTdLabel.ChildElements = new MVCViewElementCollection();
                // The label takes _frmMainFormTblTemplateTrTemplateRowTdLabel as its
                // ParentElement, so the label cell must exist before this call. Moving the call
                // earlier would leave the label's parent null.
                InitializePrintTemplateGenElement();
                _frmMainFormTblTemplateTrTemplateRowTdLabel.ChildElements.Add(_lblPrintTemplateGen);
                _frmMainFormTblTemplateTrTemplateRowTdField = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblTemplate_trTemplateRow_tdField", CssClass = "Field", ParentElement = _frmMainFormTblTemplateTrTemplateRow };
                _frmMainFormTblTemplateTrTemplateRowTdField.ChildElements = new MVCViewElementCollection();
                // The same ordering applies here: the select's ParentElement is the field cell,
                // which was created on the line above.
                InitializeSelectedPrintTemplateIdElement();
                _frmMainFormTblTemplateTrTemplateRowTdField.ChildElements.Add(_selSelectedPrintTemplateId);
                // The cells are added label first, then field, which fixes their order within the
                // row.
                _frmMainFormTblTemplateTrTemplateRow.Cells.Add(_frmMainFormTblTemplateTrTemplateRowTdLabel);
                _frmMainFormTblTemplateTrTemplateRow.Cells.Add(_frmMainFormTblTemplateTrTemplateRowTdField);
                _frmMainFormTblTemplate.ChildElements.Add(_frmMainFormTblTemplateTrTemplateRow);
                _frmMainForm.ChildElements.Add(_frmMainFormTblTemplate);
                // The button div is a sibling of the table rather than a child of it, and it is
                // added to the form after the table.
                _frmMainFormDivButtons = new MVCViewDiv() { Controller = this, Id = "frmMainForm_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _frmMainForm };
                _frmMainFormDivButtons.ChildElements = new MVCViewElementCollection();
                // Both buttons take _frmMainFormDivButtons as their parent, so the div has to be
                // built before either button.
                InitializeConfirmGenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnConfirmGen);
                InitializeCancelGenElement();
                _frmMainFormDivButtons.ChildElements.Add(_btnCancelGen);
                _frmMainForm.ChildElements.Add(_frmMainFormDivButtons);
                // The view reaches the form only through this ViewData key. The key is set inside
                // the null check, so a repeated call leaves the earlier entry in place.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializePrintTemplateGenElement()
        {
            if (_lblPrintTemplateGen == null)
            {
                // One wrapper is used as both Title and Text, so the tooltip and the caption carry
                // the same "Template" text.
                StringValueWrapper genText = new StringValueWrapper("Template");
                _lblPrintTemplateGen = new MVCViewLabel("BusinessLine.Tendering.GenerateContractDocFromTemplate.lblPrintTemplateGen") { Controller = this, Id = "lblPrintTemplateGen", ParentElement = _frmMainFormTblTemplateTrTemplateRowTdLabel, Title = genText, Text = genText };
            }
        }

        // The templates the dialog offers, one option each (its id posted, its name shown), bound to the template chosen.
        public virtual void InitializeSelectedPrintTemplateIdElement()
        {
            if (_selSelectedPrintTemplateId == null)
            {
                // Name is the form field posted to Create(FormCollection), where UpdateValueNodes
                // writes it back. The ValueNode lambda reads Model.SelectedPrintTemplateId each
                // time it is evaluated rather than copying it once. AddDefaultOption requests a
                // default option ahead of the templates.
                _selSelectedPrintTemplateId = new MVCViewSelect() { Controller = this, Id = "selSelectedPrintTemplateId", Name = "selSelectedPrintTemplateId", ValueNode = () => Model.SelectedPrintTemplateId, AddDefaultOption = true, ParentElement = _frmMainFormTblTemplateTrTemplateRowTdField };
                _selSelectedPrintTemplateId.Options = new MVCViewElementCollection<MVCViewOption>();
                // When AvailablePrintTemplateForContractDocs has no value, the loop is skipped and
                // the select offers no template options.
                if (Model.AvailablePrintTemplateForContractDocs.HasValue)
                {
                    foreach (var template in Model.AvailablePrintTemplateForContractDocs.Value)
                    {
                        // Value carries the id as text, so an id of 42 is posted as "42". Selected
                        // marks the option whose id equals the current SelectedPrintTemplateId, so
                        // a redisplay keeps the choice.
                        _selSelectedPrintTemplateId.Options.Add(new MVCViewOption()
                        {
                            Value = new StringValueWrapper(template.Value.Id.Value.ToString()),
                            Text = new StringValueWrapper(template.Value.Name.Value),
                            Selected = template.Value.Id.Value == Model.SelectedPrintTemplateId.Value
                        });
                    }
                }
            }
        }

        public virtual void InitializeConfirmGenElement()
        {
            if (_btnConfirmGen == null)
            {
                StringValueWrapper genText = new StringValueWrapper("Confirm");
                _btnConfirmGen = new MVCViewButton("BusinessLine.Tendering.GenerateContractDocFromTemplate.btnConfirmGen") { Controller = this, Id = "btnConfirmGen", ParentElement = _frmMainFormDivButtons, Title = genText, Text = genText };
                // Confirm calls Create over Ajax with POST, which reaches the
                // Create(FormCollection) overload. BlockForm is set on the trigger.
                _btnConfirmGen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Create", UseAjax = true, BlockForm = true, Method = HttpVerbs.Post });
                // This action string is the same "GenerateContractDocFromTemplateSupport.Create"
                // key that Perform checks credits against.
                GetServiceActionConfiguration(new string[] { "GenerateContractDocFromTemplateSupport.Create" }, _btnConfirmGen);
            }
        }

        public virtual void InitializeCancelGenElement()
        {
            if (_btnCancelGen == null)
            {
                StringValueWrapper genText = new StringValueWrapper("Cancel");
                _btnCancelGen = new MVCViewButton("BusinessLine.Tendering.GenerateContractDocFromTemplate.btnCancelGen") { Controller = this, Id = "btnCancelGen", ParentElement = _frmMainFormDivButtons, Title = genText, Text = genText };
                // Cancel uses GET, so it reaches the parameterless Cancel action and not a form
                // post.
                _btnCancelGen.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = CONTROLLER_NAME, ActionName = "Cancel", UseAjax = true, BlockForm = true, Method = HttpVerbs.Get });
                GetServiceActionConfiguration(new string[] { "GenerateContractDocFromTemplateSupport.Cancel" }, _btnCancelGen);
            }
        }

        public override void InitializeElements()
        {
            // Base elements are built first and the form next. OnAfterInitializeElements runs
            // last, so an override sees the complete tree.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        // Opens the dialog on the opener's stored model (closed without it).
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // Only this GET action updates the context URL, and only when model storage is
            // enabled.
            if (ModelStorageEnabled)
            {
                UpdateCurrentContextUrl();
            }
            if (Model == null)
            {
                return CloseModal();
            }
            // The method group CreateInternal binds to the parameterless overload, because Perform
            // expects a Func<ActionResult>.
            return Perform("Create", CreateInternal);
        }

        // The template chosen on the form is printed into a contract document of the request.
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult Create(FormCollection frmData)
        {
            if (Model == null)
            {
                return CloseModal();
            }
            // The posted values reach the model before Perform runs. As a result, even a failed
            // credits or rules check redisplays the template that was posted.
            UpdateValueNodes(frmData);
            // The lambda adapts the overload that takes form data to Perform's parameterless
            // delegate.
            return Perform("Create", () => CreateInternal(frmData));
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null)
            {
                return CloseModal();
            }
            // CancelInternal is passed under the action name "Cancel", so it gets its own credits
            // key and rules.
            return Perform("Cancel", CancelInternal);
        }

        // An action under its credits check and its before and after rules, credited when it succeeds.
        private ActionResult Perform(string action, System.Func<ActionResult> internalAction)
        {
            // The EmptyResult is kept for an Ajax request that fails the credits or before-rules
            // check, because only non-Ajax requests re-render the view.
            ActionResult result = new EmptyResult();
            // For Create the key becomes "GenerateContractDocFromTemplateSupport.Create".
            if (HasCreditsToPerformAction(CONTROLLER_NAME + "." + action))
            {
                if (ExecuteBeforeActionMetaAction(action))
                {
                    result = internalAction();
                    // The after-rules run whenever the internal action returned, successful or
                    // not; crediting happens only when IsActionSuccesful is true.
                    ExecuteAfterActionMetaAction(action);
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + "." + CONTROLLER_NAME + "." + action, CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added in both the Ajax and non-Ajax cases; only the
                    // non-Ajax case rebuilds the elements and returns the view carrying it.
                    AddExecuteBeforeActionFailedMessage(action);
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // This branch mirrors the rules-failure branch, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        protected virtual ActionResult CreateInternal()
        {
            // The elements must be built before View, otherwise ViewData would lack "frmMainForm".
            InitializeElements();
            return View(ViewName, Model);
        }

        protected virtual ActionResult CreateInternal(FormCollection frmData)
        {
            // As written this overload reads nothing from frmData and returns an empty result.
            return new EmptyResult();
        }

        protected virtual ActionResult CancelInternal()
        {
            // Cancel only closes the modal; it leaves the model unchanged.
            return CloseModal();
        }
    }
}
