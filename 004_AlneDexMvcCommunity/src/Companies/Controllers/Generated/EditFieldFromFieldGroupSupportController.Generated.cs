/*
 * Provides the base controller for a support screen that edits one field of a field group, held in
 * a CompanyRegistryConfigEditModel, with actions for Edit, Confirm, MultiLanguageChange and
 * CloseModalSupportView. Each action passes through the same chain: a credit check, a
 * before-action meta hook, a virtual ...Internal method that derived controllers override, an
 * after-action meta hook, and a credit record that is written only when the action succeeded. View
 * elements are stored in fields and built lazily by Initialize... methods that act only while
 * their field is null. CleanElements sets those fields back to null so they are built again.
 * Posted form data is copied into the model's value nodes, and the selected language is applied,
 * before any validation or business step runs.
 */
namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Validation.Validators;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Enums;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Ajax;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using global::AlneDex.Mvc.Community.Companies.Models;

    /// <summary>Class containing logic pertinent to the controller AlneDex.Mvc.Community.Companies.Controllers.EditFieldFromFieldGroupSupportController
    /// (but with no references to business logic/services)
    /// <para>This class is used as the base class of the real controller (AlneDex.Mvc.Community.Companies.Controllers.EditFieldFromFieldGroupSupportController)</para></summary>
    public abstract partial class EditFieldFromFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>Creates a new instance of the controller</summary>
        protected EditFieldFromFieldGroupSupportControllerGenerated()
        {
        }

        /// <summary>Initiates the ClosePopUp element on toolbar tbToolBarPlaceholder</summary>
        /// <remarks>This method can be re-written in the implementation controller</remarks>
        public virtual void InitializeToolBarPlaceholderClosePopUpElement()
        {
            // The null check makes this initializer idempotent. Repeated calls from
            // InitializeElements reuse the existing button until CleanElements clears the field.
            if (_tbToolBarPlaceholderBtnClosePopUp == null)
            {
                // One wrapper instance serves as both the visible label and the help text, so they
                // always show the same string.
                StringValueWrapper closeBtnLabel = new StringValueWrapper("Close");
                // Create toolbar view element tbToolBarPlaceholder_btnClosePopUp
                _tbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Companies.EditFieldFromFieldGroup.tbToolBar_btnClosePopUp")
                {
                    Controller = this
                    , Id = "tbToolBarPlaceholder_btnClosePopUp"
                    , IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController)
                    , ParentElement = _tbToolBarPlaceholder
                    , HelpText = closeBtnLabel
                    , Text = closeBtnLabel
                };

                // Add custom sentencevalues to the toolbar button
                if (_tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                {
                    // Each format value becomes an { Id, Value } pair with an empty Id, and a
                    // value that is not set becomes an empty string. For example, a format whose
                    // values are "A" and one unset value yields
                    // [{Id:"",Value:"A"},{Id:"",Value:""}].
                    List<object> sentencevalues = new List<object>();
                    StringFormatValueWrapper format = _tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> value in format.Values)
                    {
                        sentencevalues.Add(new { Id = string.Empty, Value = (value.HasValue ? value.Value : string.Empty) });
                    }

                    // The pairs are serialized for HTML and stored in the data-sentencevalues
                    // attribute of the rendered button.
                    _tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentencevalues);
                }

                // Add listener onClick to the toolbar button
                _tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                {
                    MethodName = "CloseModalSupportView"
                });
            }
        }

        /// <summary>Initiates the FormSectionbr element at form FormSection</summary>
        /// <remarks>This method can be re-written in the implementation controller</remarks>
        public virtual void InitializeFormSectionbrElement()
        {
            // The breakline is created only once per element lifetime, like the toolbar button. It
            // is attached under _frmFormSection, so that parent field should be set when this
            // runs.
            if (_frmFormSectionBrkbr == null)
            {
                // The constructor receives null here, and the element's identity and placement
                // come entirely from the property initializers.
                _frmFormSectionBrkbr = new MVCViewBreakline(null)
                {
                    Controller = this
                    , Id = "frmFormSection_brkbr"
                    , ParentElement = _frmFormSection
                };
            }
        }

        /// <summary>Initiates all view elements of the view</summary>
        /// <remarks>This method calls all initializer methods for each view element. This is done to initialize all elements</remarks>
        public override void InitializeElements()
        {
            // The base elements are built first so the form section and its children can attach to
            // parents that already exist.
            base.InitializeElements();
            this.InitializeFormSectionElement();

            // OnAfterInitializeElements runs after the form section exists, so overrides can
            // adjust any element built above.
            this.OnAfterInitializeElements();
            // Applies the currently selected language to the model's multi-language values, so
            // elements render text in the language picked in the language select.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }

        /// <summary>Called when a new instance of the controller is requested</summary>
        /// <remarks>This method can clear any elements that need to be cleared before rendering</remarks>
        protected virtual void CleanElements()
        {
            // Every cached element field is reset to null. Because each Initialize... method
            // builds its element only when the field is null, the next InitializeElements call
            // rebuilds the whole element tree from the current model.
            _frmFormSection = null;
            _frmFormSectionTblMainTable = null;
            _frmFormSectionTblMainTableTrRowTop = null;
            _frmFormSectionTblMainTableTrRowTopTdCell1 = null;
            _tbToolBar = null;
            _btnConfirmButton = null;
            _tbToolBarBtnClosePopUp = null;
            _trFormRowSelectExtended = null;
            _trFormRowSelectExtendedTdCell1 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTable = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell = null;
            _divMultiLanguageElementsContainer = null;
            _spnMultiLanguageChangeSpan = null;
            _selMultiLanguageSelect = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCellBrkBreakline = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1 = null;
            _lblFieldNameLabel = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2 = null;
            _txtFieldName = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell3 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1 = null;
            _lblFieldDataTypeLabel = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2 = null;
            _selFieldDataType = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1 = null;
            _lblDisplayInDirectoryProfileLabel = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2 = null;
            _chkDisplayInDirectoryProfile = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1 = null;
            _lblDisplayInRegistryLabel = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2 = null;
            _chkDisplayInRegistry = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1 = null;
            _lblIsMandatoryLabel = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2 = null;
            _chkIsMandatory = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1 = null;
            _lblIsEditableLabel = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2 = null;
            _chkIsEditable = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1 = null;
            _lblIsBuyerFieldLabel = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2 = null;
            _chkIsBuyerField = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8 = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1 = null;
            _lblIsSupplierFieldLabel = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2 = null;
            _chkIsSupplierField = null;
            _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3 = null;
            _frmFormSectionTblMainTableTrRowBottom = null;
            _frmFormSectionTblMainTableTrRowBottomTdCell1 = null;
            _tbToolBarPlaceholder = null;
            _tbToolBarPlaceholderBtnConfirmButton = null;
            // Both elements that this class builds itself are cleared here as well, so their lazy
            // initializers create them again.
            _tbToolBarPlaceholderBtnClosePopUp = null;
            _frmFormSectionBrkbr = null;
        }

        /// <summary>Sets the model's properties with default values</summary>
        /// <remarks>This method can be re-written in the implementation controller</remarks>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>Initiates the model's properties and sets any data or resource keys (affects the way the model is sent to the browser for processing)</summary>
        protected override void InitializeModelAttributes()
        {
            // Config and the field option in edition start as fresh empty models each time
            // attributes are initialized. Any earlier values are replaced.
            Model.Config.Value = new CompanyRegistryConfigModel();

            // SelectedLines starts as an empty tree of Int64 nodes. Its child collection is
            // initialized right away so that later code can add to it.
            Model.SelectedLines.Value = new NodeBase<Int64ValueNode>();
            Model.SelectedLines.Value.InitializeChildNodes();

            Model.CompanyRegistryFieldOptionInEdition.Value = new CompanyRegistryFieldOptionModel();

            // The selected language is always reset to the current UI culture name, even when a
            // language list already exists.
            Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // The language list is filled only when it has no value, so a list that is already
            // present is kept. Otherwise each allowed language code becomes one StringValueNode
            // child, for example two allowed codes give two children.
            if (!Model.MultiLanguages.HasValue)
            {
                Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                foreach (string language in CommonCultureHelper.AllowedLanguageCodes)
                {
                    Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
                }
            }
        }

        #region Confirm

        /// <summary>Action that handles the Confirm on Community.Companies.EditFieldFromFieldGroup </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            // The model is built here only when model storage is off and no model exists. With
            // storage on, the model is expected to be present already.
            if (!this.ModelStorageEnabled && this.Model == null) this.InitializeModel(publicInitializer: false);
            // Posted form values are written into the model's value nodes before anything reads
            // them. Validation below checks the posted data, not the previous state.
            this.UpdateValueNodes(frmData);
            // The language is applied after the form update, so a language choice posted with the
            // form takes effect before validation.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            FormSectionUpdateReferenceDataVersionNorm();
            // The extra field checks run only when the model already reports itself as valid.
            bool isModelStateValid = this.Model.IsValid;
            // Validate FieldName and DataType
            if (isModelStateValid)
            {
                // The context collects the nodes that need an explicit check. Disposing it through
                // using ends that collection scope after the loop.
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    // FieldName and DataType of the field being edited are always checked, and
                    // AddValidationNodesForConfirm lets derived controllers add more nodes to the
                    // same context.
                    context.AddNode(Model.FieldInEdition.Value.FieldName);
                    context.AddNode(Model.FieldInEdition.Value.DataType);
                    AddValidationNodesForConfirm();

                    // Validate(null) is run on the whole model first. The per-node loop and the
                    // assignment to IsValid below run only when that passes.
                    bool invalid = !Model.Validate(null);
                    if (!invalid)
                    {
                        // A node counts as failing only when Validate returns false and it also
                        // has a non-null ValidationMessages collection. Its messages are then
                        // copied to the model so the view can show them.
                        foreach (INode n in context.Nodes)
                        {
                            bool nodeValid = n.Validate(null);
                            if (!nodeValid && n.ValidationMessages != null)
                            {
                                invalid = true;
                                Model.AddValidationMessages(n.ValidationMessages);
                            }
                        }
                        Model.IsValid = !invalid;
                    }
                }
            }
            // When the model is valid, the result starts as EmptyResult. An AJAX request that
            // fails the credit check or the before-action hook therefore returns an empty
            // response, with only the added message.
            if (this.Model.IsValid)
            {
                ActionResult customActionResult = new EmptyResult();
                if (HasCreditsToPerformAction("EditFieldFromFieldGroupSupport.Confirm"))
                {
                    if (this.ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        customActionResult = this.ConfirmInternal(frmData);
                        this.ExecuteAfterActionMetaAction("Confirm");
                        // A credit is recorded only after a successful action. The key is
                        // ScreenCode followed by ".EditFieldFromFieldGroupSupport.Confirm".
                        if (this.IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditFieldFromFieldGroupSupport.Confirm", CONTROLLER_NAME, "Community");
                    }
                    else
                    {
                        // For a normal request the elements are rebuilt and the full view is
                        // returned, so the failure message can be shown.
                        AddExecuteBeforeActionFailedMessage("Confirm");
                        if (!Request.IsAjaxRequest())
                        {
                            InitializeElements();
                            customActionResult = View(ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    AddCreditsInsufficientMessage();
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        customActionResult = View(ViewName, this.Model);
                    }
                }
                return customActionResult;
            }
            else
            {
                // An invalid AJAX post returns nothing. A normal post re-renders the view with the
                // validation messages that were added above.
                if (Request.IsAjaxRequest()) { return new EmptyResult(); }

                InitializeElements();
                return View(ViewName, this.Model);
            }
        }
        /// <summary>Method that contains the main business logic of Confirm on Community.Companies.EditFieldFromFieldGroup</summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            // By default Confirm only re-renders the view. Saving the field is left to an override
            // of this method.
            InitializeElements();
            return View(ViewName, this.Model);
        }

        /// <summary>Adds more validation nodes before the confirm action (for the Community.Companies.EditFieldFromFieldGroup.cshtml view on Community.Companies.EditFieldFromFieldGroup controller)</summary>
        /// <remarks>This method can be re-written in the implementation controller</remarks>
        protected virtual void AddValidationNodesForConfirm()
        {
        }
        #endregion Confirm

        #region MultiLanguageChange

        /// <summary>Action that handles the MultiLanguageChange on Community.Companies.EditFieldFromFieldGroup </summary>
        public ActionResult MultiLanguageChange(FormCollection frmData)
        {
            // Applies the same model setup and form update order as Confirm but skips validation,
            // so switching language works even while the form holds invalid values.
            if (!this.ModelStorageEnabled && this.Model == null) this.InitializeModel(publicInitializer: false);
            this.UpdateValueNodes(frmData);
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            FormSectionUpdateReferenceDataVersionNorm();
            ActionResult customActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditFieldFromFieldGroupSupport.MultiLanguageChange"))
            {
                if (this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
                {
                    customActionResult = this.MultiLanguageChangeInternal(frmData);
                    this.ExecuteAfterActionMetaAction("MultiLanguageChange");
                    // The credit key follows the same pattern as Confirm, with the action name
                    // MultiLanguageChange.
                    if (this.IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditFieldFromFieldGroupSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        customActionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    customActionResult = View(ViewName, this.Model);
                }
            }
            return customActionResult;
        }
        /// <summary>Method that contains the main business logic of MultiLanguageChange on Community.Companies.EditFieldFromFieldGroup</summary>
        protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
        {
            // The selected language is applied again here because overrides of the before-action
            // hook could have changed the model after the first call.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            // Refresh txtFieldName with the language value
            InitializeFieldNameElement();
            // Only the text box markup is written, through the writer from CreateHtmlTextWriter.
            // The action result itself is empty, and no full view is rendered.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _txtFieldName.Render(writer);
            }
            return new EmptyResult();
        }
        #endregion MultiLanguageChange

        #region Form Controller Methods

        /// <summary>Method that is used to fill the model's FormSection form data</summary>
        /// <remarks>This method can be re-written in the implementation controller</remarks>
        public virtual void FillModelWithFormSectionFormData(FormCollection frmData)
        {
        }

        private void FormSectionUpdateReferenceDataVersionNorm()
        {
        }
        private void FormSectionExtensibleAttributesUpdate()
        {
        }

        #endregion Form Controller Methods

        #region Edit

        /// <summary>Action that handles the Edit on Community.Companies.EditFieldFromFieldGroup </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Edit(long? fieldId, long? fieldGroupId, string selectedLanguage)
        {
            // The bound arguments are kept in fields so ProcessEditBoundArguments, which takes no
            // parameters, can read them.
            _editFieldId = fieldId;
            _editFieldGroupId = fieldGroupId;
            _editSelectedLanguage = selectedLanguage;
            // Argument processing and the context URL update happen only when model storage is
            // enabled. Without storage the arguments are stored but not processed here.
            if (this.ModelStorageEnabled)
            {
                ProcessEditBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // When no model is available, the modal is closed instead of showing an empty editor,
            // and none of the credit or meta steps run.
            if (this.Model == null) return CloseModal();
            ActionResult customActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditFieldFromFieldGroupSupport.Edit"))
            {
                if (this.ExecuteBeforeActionMetaAction("Edit"))
                {
                    // The credit and meta-hook steps mirror those in Confirm, with the action name
                    // Edit.
                    customActionResult = this.EditInternal();
                    this.ExecuteAfterActionMetaAction("Edit");
                    if (this.IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditFieldFromFieldGroupSupport.Edit", CONTROLLER_NAME, "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        customActionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    customActionResult = View(ViewName, this.Model);
                }
            }
            return customActionResult;
        }
        /// <summary>Method that contains the main business logic of Edit on Community.Companies.EditFieldFromFieldGroup</summary>
        protected virtual ActionResult EditInternal()
        {
            // Elements are built before the view actions are initialized, and the view is then
            // rendered with the current model.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }

        /// <summary>Processes all the bound arguments received by action Edit</summary>
        /// <remarks>This method is a protected method that doesn't handle model edition. Add code in the derived controller if so is desired</remarks>
        protected virtual void ProcessEditBoundArguments()
        {
        }
        #endregion Edit
        #region CloseModalSupportView

        /// <summary>Action that handles the CloseModalSupportView on Community.Companies.EditFieldFromFieldGroup </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CloseModalSupportView()
        {
            // A missing model closes the modal directly, the same as Edit. Otherwise the usual
            // credit and meta-hook chain runs.
            if (this.Model == null) return CloseModal();
            ActionResult customActionResult = new EmptyResult();
            if (HasCreditsToPerformAction("EditFieldFromFieldGroupSupport.CloseModalSupportView"))
            {
                if (this.ExecuteBeforeActionMetaAction("CloseModalSupportView"))
                {
                    customActionResult = this.CloseModalSupportViewInternal();
                    this.ExecuteAfterActionMetaAction("CloseModalSupportView");
                    if (this.IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EditFieldFromFieldGroupSupport.CloseModalSupportView", CONTROLLER_NAME, "Community");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("CloseModalSupportView");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        customActionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    customActionResult = View(ViewName, this.Model);
                }
            }
            return customActionResult;
        }
        /// <summary>Method that contains the main business logic of CloseModalSupportView on Community.Companies.EditFieldFromFieldGroup</summary>
        protected virtual ActionResult CloseModalSupportViewInternal()
        {
            // By default this only rebuilds the elements and re-renders the view, the same as
            // EditInternal.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, this.Model);
        }
        #endregion CloseModalSupportView

        /// <summary>Gets a value indicating whether the controller is a support controller or not</summary>
        public override bool IsSupportController
        {
            // The value is always true here. It feeds the IsVisible delegate of the close button,
            // where it is the second operand of the OR.
            get { return true; }
        }

        /// <summary>Gets the node holding the selected language</summary>
        private INode GetMultiLanguageSelectedNode()
        {
            // Returns the node itself, not its string value, so callers can bind to it or update
            // it directly.
            return Model.MultiLanguageSelected;
        }

        /// <summary>Creates the option of the language select for the given language</summary>
        private MVCViewOption CreateMultiLanguageSelectOption(StringValueNode itemMultiLanguageSelect)
        {
            // The same node feeds both the option's text and its value. Selected is true only when
            // a language is selected and it equals the node's value exactly, case-sensitive, so
            // "en" matches "en" but not "EN".
            return new MVCViewOption(null)
            {
                Text = itemMultiLanguageSelect
                , Value = itemMultiLanguageSelect
                , Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
            };
        }
    }
}
