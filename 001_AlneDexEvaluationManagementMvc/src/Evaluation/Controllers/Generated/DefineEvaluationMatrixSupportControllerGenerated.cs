namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region

    #region BaseUsing

    using System.Collections.Generic;
    using System.Web.Mvc;
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    #endregion BaseUsing

    /// <summary>
    /// <para>DefineEvaluationMatrixSupportController class.</para>
    /// <para>Support class generated to implement the controller for the View
    /// DefineEvaluationMatrixSupportView.</para>
    /// </summary>
    public abstract class DefineEvaluationMatrixSupportControllerGenerated : MarketplaceSupportControllerBase<
        EvaluationSystemEditModel>
    {
        #region Fields

        /// <summary> The name of the Area for this MVC controller. </summary>
        private const string AREA_NAME = "Evaluation";

        /// <summary> The name of this MVC controller. </summary>
        private const string CONTROLLER_NAME = "DefineEvaluationMatrixSupport";

        /// <summary> The name of the View for this MVC controller. </summary>
        private const string VIEW_NAME = "~/Areas/Evaluation/Views/EvaluationSystemEdit/DefineEvaluationMatrixSupportView.aspx";

        /// <summary> The MVCViewForm frmMainForm. </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary> The MVCViewInclude for EvaluationMatrixEditController. </summary>
        protected MVCViewInclude<
            EvaluationMatrixEditController, EvaluationMatrixEditModel, EvaluationSystemEditModel>
            _frmMainFormIncEvaluationMatrixEdit;

        /// <summary> The MVCViewDiv divButtonsBottom. </summary>
        protected MVCViewDiv _divButtonsBottom;

        /// <summary> The MVCViewTable divButtonsBottom_tblButtonsTable. </summary>
        protected MVCViewTable _divButtonsBottomTblButtonsTable;

        /// <summary> The MVCViewTableRow divButtonsBottom_tblButtonsTable_trRow1. </summary>
        protected MVCViewTableRow _divButtonsBottomTblButtonsTableTrRow1;

        /// <summary> The MVCViewTableCell divButtonsBottom_tblButtonsTable_trRow1_tdCell2. </summary>
        protected MVCViewTableCell _divButtonsBottomTblButtonsTableTrRow1TdCell2;

        /// <summary> The MVCViewButton btnCancel3Gen. </summary>
        protected MVCViewButton _btnCancel3Gen;

        /// <summary> The MVCViewButton btnConfirm1Gen. </summary>
        protected MVCViewButton _btnConfirm1Gen;

        /// <summary> The id of the weighting model to update. </summary>
        private long? _updateWeightingModelId;

        /// <summary> The screen codes available for the bread crumb. </summary>
        private List<string> availableScreenCodes;

        #endregion Fields

        #region Properties

        /// <summary> Gets the name of the release. </summary>
        /// <value> The name of the release. </value>
        public override string ReleaseName
        {
            get
            {
                return "EvaluationManagement";
            }
        }

        /// <summary> Gets the name of the area. </summary>
        /// <value> The name of the area. </value>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary> Gets the name of the controller. </summary>
        /// <value> The name of the controller. </value>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary> Gets the name of the view. </summary>
        /// <value> The name of the view. </value>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary> Gets the current screen code. </summary>
        /// <value> The current screen code. </value>
        public override string ScreenCode
        {
            get
            {
                return "EvaluationManagement.Evaluation.DefineEvaluationMatrix";
            }
        }

        /// <summary> Gets or Sets the id of the weighting model.</summary>
        /// <value> The update weighting model Id.</value>
        public long? UpdateWeightingModelId
        {
            get
            {
                return _updateWeightingModelId;
            }

            set
            {
                _updateWeightingModelId = value;
            }
        }

        #endregion Properties

        #region BreadCrumb

        /// <summary> Gets the screen codes available for the bread crumb. </summary>
        /// <returns> The list of available screen codes. </returns>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is built once per controller instance and then reused; it names the screens
            // that may appear in the bread crumb above this dialog.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemManagement");
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationSystemEdit");
            }

            return availableScreenCodes;
        }

        #endregion BreadCrumb

        #region CommonInitializer

        #region MainForm

        /// <summary> Initialize the main form MVCViewForm element. </summary>
        /// <value> The main form. </value>
        public virtual void InitializeMainFormElement()
        {
            // Each element is built only when its field is null, so repeated InitializeElements
            // calls reuse the same tree until CleanElements resets it.
            if (_frmMainForm == null)
            {
                _frmMainForm = new MVCViewForm { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The include and button bar are built before being added, so their ParentElement
                // links point at this form; the order of adding sets their order on the page.
                InitializeMainFormEvaluationMatrixEditElement();
                _frmMainForm.ChildElements.Add(_frmMainFormIncEvaluationMatrixEdit);
                InitializeButtonsBottomElement();
                _frmMainForm.ChildElements.Add(_divButtonsBottom);
                // The view finds the form in ViewData under its Id, "frmMainForm".
                ViewData[_frmMainForm.Id] = _frmMainForm;
            }
        }

        #endregion MainForm

        #region MainFormIncEvaluationMatrixEdit

        /// <summary>
        /// Initialize the main form include for EvaluationMatrixEditController
        /// MVCViewIncludeElement element.
        /// </summary>
        public virtual void InitializeMainFormEvaluationMatrixEditElement()
        {
            if (_frmMainFormIncEvaluationMatrixEdit == null)
            {
                _frmMainFormIncEvaluationMatrixEdit = new MVCViewInclude<
                    EvaluationMatrixEditController, EvaluationMatrixEditModel, EvaluationSystemEditModel>(
                        string.Empty)
                    { Controller = this, Id = "frmMainForm_incEvaluationMatrixEdit" };
                _frmMainFormIncEvaluationMatrixEdit.Name = "frmMainForm_incEvaluationMatrixEdit";
                _frmMainFormIncEvaluationMatrixEdit.ParentElement = _frmMainForm;
                _frmMainFormIncEvaluationMatrixEdit.RenderElementId = "RenderElement";
                // The model creator takes the current Model, so this element must be built after
                // the model exists or the include gets no parent model.
                _frmMainFormIncEvaluationMatrixEdit.ModelCreator =
                    new EvaluationSystemEditEvaluationMatrixEditModelCreator(
                        Model);
            }
        }

        #endregion MainFormIncEvaluationMatrixEdit

        #region ButtonsBottom

        /// <summary> Initialize the buttons bottom MVCViewDiv element. </summary>
        /// <value> The buttons bottom. </value>
        public virtual void InitializeButtonsBottomElement()
        {
            if (_divButtonsBottom == null)
            {
                _divButtonsBottom = new MVCViewDiv { Controller = this, Id = "divButtonsBottom" };
                _divButtonsBottom.CssClass = "FenlalioButtonLine";
                _divButtonsBottom.ParentElement = _frmMainForm;
                _divButtonsBottom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeButtonsBottomButtonsTableElement();
                _divButtonsBottom.ChildElements.Add(_divButtonsBottomTblButtonsTable);
            }
        }

        #endregion ButtonsBottom

        #region ButtonsBottomButtonsTable

        /// <summary> Initialize the buttons bottom buttons table MVCViewTable element. </summary>
        /// <value> The buttons bottom buttons table. </value>
        public virtual void InitializeButtonsBottomButtonsTableElement()
        {
            if (_divButtonsBottomTblButtonsTable == null)
            {
                _divButtonsBottomTblButtonsTable = new MVCViewTable
                {
                    Controller = this,
                    Id = "divButtonsBottom_tblButtonsTable"
                };
                _divButtonsBottomTblButtonsTable.ParentElement = _divButtonsBottom;
                _divButtonsBottomTblButtonsTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeButtonsBottomButtonsTableRow1Element();
                _divButtonsBottomTblButtonsTable.ChildElements.Add(_divButtonsBottomTblButtonsTableTrRow1);
            }
        }

        #endregion ButtonsBottomButtonsTable

        #region ButtonsBottomButtonsTableRow1

        /// <summary>
        /// Initialize the buttons bottom buttons table row 1 MVCViewTableRow element.
        /// </summary>
        /// <value> The buttons bottom buttons table row 1. </value>
        public virtual void InitializeButtonsBottomButtonsTableRow1Element()
        {
            if (_divButtonsBottomTblButtonsTableTrRow1 == null)
            {
                _divButtonsBottomTblButtonsTableTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "divButtonsBottom_tblButtonsTable_trRow1"
                };
                _divButtonsBottomTblButtonsTableTrRow1.ParentElement = _divButtonsBottomTblButtonsTable;
                _divButtonsBottomTblButtonsTableTrRow1.Cells = new MVCViewTableCellCollection();
                InitializeButtonsBottomButtonsTableRow1Cell2Element();
                _divButtonsBottomTblButtonsTableTrRow1.Cells.Add(_divButtonsBottomTblButtonsTableTrRow1TdCell2);
            }
        }

        #endregion ButtonsBottomButtonsTableRow1

        #region ButtonsBottomButtonsTableRow1Cell2

        /// <summary>
        /// Initialize the buttons bottom buttons table row 1 cell 2 MVCViewTableCell element.
        /// </summary>
        /// <value> The buttons bottom buttons table row 1 cell 2. </value>
        public virtual void InitializeButtonsBottomButtonsTableRow1Cell2Element()
        {
            if (_divButtonsBottomTblButtonsTableTrRow1TdCell2 == null)
            {
                _divButtonsBottomTblButtonsTableTrRow1TdCell2 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "divButtonsBottom_tblButtonsTable_trRow1_tdCell2"
                };
                _divButtonsBottomTblButtonsTableTrRow1TdCell2.ParentElement = _divButtonsBottomTblButtonsTableTrRow1;
                _divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<
                    MVCViewElement>();
                // Cancel is added before Confirm, so it renders first in the button cell.
                InitializeCancel3GenElement();
                _divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements.Add(_btnCancel3Gen);
                InitializeConfirm1GenElement();
                _divButtonsBottomTblButtonsTableTrRow1TdCell2.ChildElements.Add(_btnConfirm1Gen);
            }
        }

        #endregion ButtonsBottomButtonsTableRow1Cell2

        #region Cancel3Gen

        /// <summary> Initialize the cancel 3 generated MVCViewButton element. </summary>
        /// <value> The cancel 3 generated. </value>
        public virtual void InitializeCancel3GenElement()
        {
            if (_btnCancel3Gen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Cancel");
                StringValueWrapper title = helpText;
                StringValueWrapper text = helpText;
                _btnCancel3Gen = new MVCViewButton("EvaluationManagement.Evaluation.DefineEvaluationMatrix.btnCancel3Gen") { Controller = this, Id = "btnCancel3Gen" };
                _btnCancel3Gen.ParentElement = _divButtonsBottomTblButtonsTableTrRow1TdCell2;
                _btnCancel3Gen.HelpText = helpText;
                _btnCancel3Gen.Title = title;
                _btnCancel3Gen.Text = text;
                // This block runs only when the text is a format wrapper; with the plain "Cancel"
                // text it is skipped and no data-sentencevalues attribute is written.
                if (_btnCancel3Gen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper siText = _btnCancel3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in siText.Values)
                    {
                        values.Add(new
                        {
                            format = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _btnCancel3Gen.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                            values);
                }

                MVCViewElementTriggerCollection triggerCollection = _btnCancel3Gen.OnClick;
                MVCViewElementCallActionTrigger cancel3TriggerAction =
                    new MVCViewElementCallActionTrigger();
                cancel3TriggerAction.AreaName = AREA_NAME;
                cancel3TriggerAction.ControllerName = CONTROLLER_NAME;
                cancel3TriggerAction.ActionName = "Cancel";
                // The cancel trigger calls the action by GET through AJAX and blocks the form
                // meanwhile, so the form data is not posted.
                cancel3TriggerAction.UseAjax = true;
                cancel3TriggerAction.BlockForm = true;
                cancel3TriggerAction.Method = HttpVerbs.Get;
                triggerCollection.Add(cancel3TriggerAction);
                // Hooks the button to the service action configuration under the same key that the
                // Cancel action checks credits against.
                GetServiceActionConfiguration(new[] { "DefineEvaluationMatrixSupport.Cancel" }, _btnCancel3Gen);
            }
        }

        #endregion Cancel3Gen

        #region Confirm1Gen

        /// <summary> Initialize the confirm 1 generated MVCViewButton element. </summary>
        /// <value> The confirm 1 generated. </value>
        public virtual void InitializeConfirm1GenElement()
        {
            if (_btnConfirm1Gen == null)
            {
                StringValueWrapper helpText = new StringValueWrapper("Confirm");
                StringValueWrapper title = helpText;
                StringValueWrapper text = helpText;
                _btnConfirm1Gen = new MVCViewButton("EvaluationManagement.Evaluation.DefineEvaluationMatrix.btnConfirm1Gen") { Controller = this, Id = "btnConfirm1Gen" };
                _btnConfirm1Gen.ParentElement = _divButtonsBottomTblButtonsTableTrRow1TdCell2;
                _btnConfirm1Gen.HelpText = helpText;
                _btnConfirm1Gen.Title = title;
                _btnConfirm1Gen.Text = text;
                if (_btnConfirm1Gen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper siText = _btnConfirm1Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in siText.Values)
                    {
                        values.Add(new
                        {
                            format = string.Empty,
                            value = value.HasValue ? value.Value : string.Empty
                        });
                    }

                    _btnConfirm1Gen.Attributes["data-sentencevalues"] =
                        Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(
                            values);
                }

                // Unlike Cancel, Confirm posts the form (BypassFormSubmit is false), which is what
                // gives the Confirm action its FormCollection.
                _btnConfirm1Gen.OnClick.Add(
                    new MVCViewElementPostBackTrigger
                    {
                        AreaName = AreaName,
                        ControllerName = ControllerName,
                        BypassFormSubmit = false,
                        ActionName = "Confirm",
                        UseAjax = true,
                        BlockForm = true
                    });
                // Uses the same key as the credit check in Confirm, so the configuration and the
                // charge stay aligned.
                GetServiceActionConfiguration(new[] { "DefineEvaluationMatrixSupport.Confirm" }, _btnConfirm1Gen);
            }
        }

        #endregion Confirm1Gen

        #endregion CommonInitializer

        #region Initialize Related MVCElements

        /// <summary> Initialize the MVCElements. </summary>
        public override void InitializeElements()
        {
            // The base elements are built first, then this screen's form, then the
            // after-initialize hook, which can therefore rely on the full element tree.
            base.InitializeElements();
            InitializeMainFormElement();
            OnAfterInitializeElements();
        }

        #endregion Initialize Related MVCElements

        #region Clean Related MVCElements

        /// <summary> Clean Elements. </summary>
        protected virtual void CleanElements()
        {
            // Clearing these fields makes the next InitializeElements build new elements.
            _frmMainForm = null;
            _frmMainFormIncEvaluationMatrixEdit = null;
            _divButtonsBottom = null;
            _divButtonsBottomTblButtonsTable = null;
            _divButtonsBottomTblButtonsTableTrRow1 = null;
            _divButtonsBottomTblButtonsTableTrRow1TdCell2 = null;
            _btnCancel3Gen = null;
            _btnConfirm1Gen = null;
        }

        #endregion Clean Related MVCElements

        #region Model binding helpers

        /// <summary> Sets the model default values. </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when no value is present, so values already bound or
            // restored are kept.
            if (!Model.CurrentEvalSystem.Value.IsValidationOk.HasValue)
            {
                Model.CurrentEvalSystem.Value.IsValidationOk.Value = false;
            }

            if (!Model.CurrentEvalSystem.Value.ActivationState.HasValue)
            {
                // A new evaluation system starts configured but inactive, as a template, with
                // tie-breaking rules on and the evaluation system row hidden.
                Model.CurrentEvalSystem.Value.ActivationState.Value =
                    BaseStateDataContract.ConfiguredInactive;
            }

            if (!Model.CurrentEvalSystem.Value.IsTemplate.HasValue)
            {
                Model.CurrentEvalSystem.Value.IsTemplate.Value = true;
            }

            if (!Model.CurrentEvalSystem.Value.DefineTieBreakingRules.HasValue)
            {
                Model.CurrentEvalSystem.Value.DefineTieBreakingRules.Value = true;
            }

            if (!Model.DisplayEvaluationSystemRow.HasValue)
            {
                Model.DisplayEvaluationSystemRow.Value = false;
            }
        }

        /// <summary>
        /// Initializes the model element attributes that need a value when not provided.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Every collection node gets its child list initialized at once so later binding and
            // rendering can add nodes without null checks.
            Model.SelectedFunction.Value = new MathFunctionModel();
            Model.FunctionVariables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
            Model.FunctionVariables.Value.InitializeChildNodes();
            Model.CurrentEvalSystem.Value = new EvaluationSystemModel();
            Model.Variables.Value = new NodeBase<MathFunctionVariableModelValueNode>();
            Model.Variables.Value.InitializeChildNodes();
            Model.TieBreakingRules.Value = new NodeBase<TieBreakingRuleModelValueNode>();
            Model.TieBreakingRules.Value.InitializeChildNodes();
            Model.SelectedVariables.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.SelectedVariables.Value.InitializeChildNodes();
            Model.Scales.Value = new NodeBase<RelativeEvaluationScaleModelValueNode>();
            Model.Scales.Value.InitializeChildNodes();
            Model.SelectedScales.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
            Model.SelectedScales.Value.InitializeChildNodes();
            Model.FoundEvaluationSystems.Value = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
            Model.FoundEvalTeams.Value = new NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode>();
            Model.ScaleInEdition.Value = new RelativeEvaluationScaleModel();
            Model.VariableInEdition.Value = new MathFunctionVariableModel();
            Model.EvaluationMatrix.Value = new NodeBase<EvaluationMatrixModelValueNode>();
            Model.EvaluationMatrix.Value.InitializeChildNodes();
            // The selected language follows the current request culture each time, while the
            // language list is filled only once from the allowed codes.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // An existing language list is left as is, so allowed codes are not added twice on
            // repeated initialization.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (string languageCode in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(languageCode));
                }
            }
        }

        #endregion Model binding helpers

        #region ActionMethods

        #region Update

        /// <summary>
        /// Update of the model, this action is used to update the model with the form data
        /// </summary>
        /// <param name="frmData">The borrowed form data object.</param>
        /// <returns>
        /// The updated page with the model updated
        /// </returns>
        public ActionResult Confirm(FormCollection frmData)
        {
            // With model storage enabled the model is expected to come from storage; only without
            // it, and with no model yet, is a fresh model built before the posted form data is
            // applied.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }

            if (Model == null)
            {
                return CloseModal();
            }

            // Form values must be copied into the value nodes before any validation, otherwise the
            // checks below would run against the previous state of the model.
            UpdateValueNodes(frmData);
            MainFormUpdateReferenceDataVersionNorm();
            if (Model.IsValid)
            {
                using (NodeValidationContext nodeValidationContext = new NodeValidationContext())
                {
                    // The matrix name is validated separately from the model; its messages are
                    // merged into the model only when the model itself already passed validation.
                    nodeValidationContext.AddNode(
                        Model.EvaluationMatrixInEdition.Value.Name);
                    AddValidationNodesForConfirm();
                    // Node checks run only when Model.Validate succeeds, so a model failure hides
                    // any name error until the model errors are fixed.
                    bool hasErrors = !Model.Validate();
                    if (!hasErrors)
                    {
                        foreach (INode node in nodeValidationContext.Nodes)
                        {
                            bool isNodeValid = node.Validate();
                            // A node that fails without supplying messages does not mark the model
                            // invalid, so a failure counts only when it can be shown to the user.
                            if (!isNodeValid && node.ValidationMessages != null)
                            {
                                hasErrors = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // IsValid is reset only inside this branch; if Model.Validate failed,
                        // hasErrors is true but IsValid keeps whatever Validate left in it, and
                        // the check below relies on that.
                        Model.IsValid = !hasErrors;
                    }
                }
            }

            // The earlier IsValid test and this one are separate because the validation block
            // above may turn a valid model invalid.
            if (Model.IsValid)
            {
                ActionResult viewResult = new EmptyResult();
                // Credits are checked before the before-action hook, so an out-of-credit user
                // never triggers the hook or the return to the opener.
                if (HasCreditsToPerformAction("DefineEvaluationMatrixSupport.Confirm"))
                {
                    if (ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        viewResult = ConfirmInternal(frmData);
                        ExecuteAfterActionMetaAction("Confirm");
                        // Credits are charged only after the after-action hook reports success, so
                        // a failed confirm costs nothing.
                        if (IsActionSuccesful())
                        {
                            // The credit key is the screen code plus the controller and action,
                            // for example
                            // "EvaluationManagement.Evaluation.DefineEvaluationMatrix.DefineEvaluationMatrixSupport.Confirm".
                            CreditManagementHelper.CreditViewAction(
                                this,
                                ScreenCode
                                + ".DefineEvaluationMatrixSupport.Confirm",
                                CONTROLLER_NAME,
                                "EvaluationManagement");
                        }
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Confirm");
                        // An AJAX caller gets an EmptyResult and reads the added message from the
                        // response; only a full-page request rebuilds the elements and re-renders
                        // the view.
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            viewResult = View(ViewName, Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }

                return viewResult;
            }
            else
            {
                // On an AJAX post the validation messages are delivered without a page; a normal
                // post re-renders the view with the model and its messages.
                if (Request.IsAjaxRequest())
                {
                    return new EmptyResult();
                }

                InitializeElements();
                return View(ViewName, Model);
            }
        }

        /// <summary>
        /// View that is called after the UpdateForm() call to create an updated model view.
        /// </summary>
        /// <param name="frmData">The borrowed form data object.</param>
        /// <returns>The partial page or page with the updated model view in it.</returns>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            // On success the dialog closes and asks the opening EvaluationSystemEdit screen to run
            // OnEvaluationMatrixAdded, which is how the new matrix reaches the caller.
            return CloseAndCallOpenerAction(
                "Evaluation",
                "EvaluationSystemEdit",
                "OnEvaluationMatrixAdded");
        }

        #endregion Update

        /// <summary>
        /// Adds required nodes on source nodes, for validation needs, that are further used on
        /// custom validation methods.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm()
        {
        }

        #region UpdateFormData

        /// <summary>
        /// Updates the form data for a specific tab, used by Model Storage functionality to pass
        /// form data every time we do any dynamic operation (ex. Clicking a button), to ensure
        /// this information is saved on session.
        /// </summary>
        /// <param name="frmData">The borrowed form data object.</param>
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
        }

        #endregion UpdateFormData

        /// <summary>
        /// Called in Confirm between form binding and validation; anything added here runs before
        /// the checks.
        /// </summary>
        private void MainFormUpdateReferenceDataVersionNorm()
        {
        }

        private void MainFormExtensibleAttributesUpdate()
        {
        }

        /// <summary>
        /// Create of the model, this action is used to create a page by specifying the screencode
        /// of the page
        /// </summary>
        /// <returns> Page view that is specified by the current ScreenCode. </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Create()
        {
            // Without a model there is nothing to show, so the dialog is closed rather than
            // rendering an empty form.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult viewResult = new EmptyResult();
            if (HasCreditsToPerformAction("DefineEvaluationMatrixSupport.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    viewResult = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(
                            this,
                            ScreenCode + ".DefineEvaluationMatrixSupport.Create",
                            CONTROLLER_NAME,
                            "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }

            return viewResult;
        }

        /// <summary>
        /// View that is called after the Create() call to create a model view.
        /// </summary>
        /// <returns> The partial page or page with the detail view in it. </returns>
        protected virtual ActionResult CreateInternal()
        {
            InitializeElements();
            // Elements are built before view actions are set up, so the actions can find the
            // buttons they attach to.
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Update of the model, this action is used to show a page by specifying the screencode
        /// of the page
        /// </summary>
        /// <param name="weightingModelId">
        /// The Id of the weighting model.
        /// </param>
        /// <returns> Page view that is specified by the current ScreenCode. </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update(long? weightingModelId)
        {
            // The id is stored before the model lookup so that ProcessUpdateBoundArguments and
            // later code can read it, even when the dialog ends up closed.
            _updateWeightingModelId = weightingModelId;
            // With model storage the bound arguments are processed and the context URL refreshed
            // before the model is read, so the stored model matches this request.
            if (ModelStorageEnabled)
            {
                ProcessUpdateBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Checked after the storage step, because that step may be what supplies the model.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult viewResult = new EmptyResult();
            if (HasCreditsToPerformAction("DefineEvaluationMatrixSupport.Update"))
            {
                if (ExecuteBeforeActionMetaAction("Update"))
                {
                    viewResult = UpdateInternal();
                    ExecuteAfterActionMetaAction("Update");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(
                            this,
                            ScreenCode + ".DefineEvaluationMatrixSupport.Update",
                            CONTROLLER_NAME,
                            "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Update");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }

            return viewResult;
        }

        /// <summary>
        /// View that is called after the Update() call to create a model view.
        /// </summary>
        /// <returns> The partial page or page with the detail view in it. </returns>
        protected virtual ActionResult UpdateInternal()
        {
            InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Provides additional custom content processing, before the UpdateInternal() method
        /// execution. The additional custom provided content must be placed on methods with name
        /// ProcessUpdateBoundArgumentsXX, and this method would call them after processing the
        /// common content (XX - generated code method execution order, with sum (length) >= 2)
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
        }

        /// <summary>
        /// Update of the model, this action is used to cancel the page and close it.
        /// </summary>
        /// <returns> Page view that is the current opener view. </returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel also closes directly when no model exists, skipping the credit check and
            // hooks.
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult viewResult = new EmptyResult();
            // Cancel is credit-checked like the other actions, so a user without credits gets a
            // message instead of the dialog closing.
            if (HasCreditsToPerformAction("DefineEvaluationMatrixSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    viewResult = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(
                            this,
                            ScreenCode + ".DefineEvaluationMatrixSupport.Cancel",
                            CONTROLLER_NAME,
                            "EvaluationManagement");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        viewResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    viewResult = View(ViewName, Model);
                }
            }

            return viewResult;
        }

        /// <summary>
        /// View that is called after the Cancel() call to create a model view.
        /// </summary>
        /// <returns> The partial page or page with the detail view in it. </returns>
        protected virtual ActionResult CancelInternal()
        {
            // Closing the modal returns to the opener without calling any opener action, so
            // nothing from this screen reaches the caller.
            return base.CloseModal();
        }

        #endregion ActionMethods

        #region SupportController methods

        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }

        protected EvaluationMatrixEditController GetEvaluationMatrixEditController()
        {
            // Callers may reach this before InitializeElements has run, so the include is built on
            // demand; it is not attached to the form here.
            if (_frmMainFormIncEvaluationMatrixEdit == null)
            {
                InitializeMainFormEvaluationMatrixEditElement();
            }

            // The included controller is created only when its model is loaded, so on first access
            // the model creator is run against the include to produce it; later calls reuse the
            // same controller.
            if (_frmMainFormIncEvaluationMatrixEdit.IncludedController == null)
            {
                _frmMainFormIncEvaluationMatrixEdit.ModelCreator.LoadModel(
                    _frmMainFormIncEvaluationMatrixEdit);
            }

            return _frmMainFormIncEvaluationMatrixEdit.IncludedController;
        }

        #endregion SupportController methods
    }

    #endregion
}
