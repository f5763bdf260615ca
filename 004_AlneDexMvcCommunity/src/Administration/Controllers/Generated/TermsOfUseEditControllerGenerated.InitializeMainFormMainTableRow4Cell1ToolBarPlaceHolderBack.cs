/*
 * Builds parts of a terms-of-use edit page as lazily created view elements held in controller
 * fields, and handles two form-post actions for that page. Each element initializer builds its
 * element only while its field is null, so later calls reuse the same instance until CleanElements
 * nulls every field and forces a rebuild. InitializeElements builds the element tree and then
 * switches the model to the selected language. RemoveSelectedVersions and SaveIfNew share one
 * pipeline: make sure a model exists, bind the posted form, refresh the culture, check credits,
 * run before and after meta actions around a virtual Internal method, and re-render the view when
 * a full-page request is refused. The three perspective lookups map the Create or Update
 * perspective and the keys Title or Save to texts.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public abstract partial class TermsOfUseEditControllerGenerated :Community.CommunityControllerBase<Community.Administration.Models.TermsOfUseEditModel>
    {
        /// <summary>
        /// Initializes the 'frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_lnkBack' element
        /// </summary>
        public virtual void InitializeMainFormMainTableRow4Cell1ToolBarPlaceHolderBackElement()
        {
            // The link is built only while the field is null, so later calls keep the existing
            // instance and its settings until CleanElements resets the field.
            if (this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack == null)
            {
                // The constructor receives the sentence code
                // "Community.Administration.TermsOfUseEdit.nullCancel" exactly as written, while
                // the displayed text is set separately below.
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack = new MVCViewLink("Community.Administration.TermsOfUseEdit.nullCancel");

                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.Controller = this;
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.Id = "frmMainForm_tblMainTable_trRow4_tdCell1_tbToolBarPlaceHolder_lnkBack";
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.CssClass = "LinkBack";
                // This reads the toolbar placeholder field as it is at this moment and does not
                // build it, so the placeholder must be initialized first or the parent stays null.
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.ParentElement = this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder;
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.Text = new StringValueWrapper("Cancel");
                // The delegate is evaluated whenever the value is read and always yields false.
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
                        {
                            return false;
                        });
                // The branch runs only when Text holds a StringFormatValueWrapper, and only then
                // are its arguments exported to the element's attributes.
                if (this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceParameters = new List<object>();
                    StringFormatValueWrapper value = this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> arg in value.Values)
                    {
                        // Each format argument becomes an entry with an empty key, in the
                        // wrapper's order, and unset arguments give an empty string. For example,
                        // the arguments "A" and one without a value give [{key:"", value:"A"},
                        // {key:"", value:""}].
                        sentenceParameters.Add(new { key = string.Empty, value = arg.HasValue ? arg.Value : string.Empty });
                    }

                    // The serialized list is stored under data-sentencevalues and replaces any
                    // earlier value held under that attribute key.
                    this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceParameters);
                }

                // Referer is a lambda, so Model.PreviousContextUrl is read when the trigger
                // evaluates it, not when the link is built. A later change to the model's URL is
                // therefore still used.
                this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => this.Model.PreviousContextUrl });
            }
        }

        /// <summary>
        /// Initializes the 'frmMainForm_divHiddenDiv' element
        /// </summary>
        public virtual void InitializeMainFormHiddenDivElement()
        {
            // This uses the same lazy pattern as the link above, so the div and its child are
            // created once per element lifetime.
            if (this._frmMainFormDivHiddenDiv == null)
            {
                // The div field is assigned before its child is initialized, which lets the
                // child's ParentElement pick up this instance rather than null.
                this._frmMainFormDivHiddenDiv = new MVCViewDiv();

                this._frmMainFormDivHiddenDiv.Controller = this;
                this._frmMainFormDivHiddenDiv.Id = "frmMainForm_divHiddenDiv";
                this._frmMainFormDivHiddenDiv.CssClass = "DisplayNone";
                this._frmMainFormDivHiddenDiv.ParentElement = this._frmMainForm;

                // A fresh collection is created before the child is added, so the Add below always
                // has a target.
                this._frmMainFormDivHiddenDiv.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The child must be initialized before the Add. If it already existed, the
                // existing instance is added and keeps the parent it was given earlier.
                this.InitializeHiddenCreateVersionElement();

                this._frmMainFormDivHiddenDiv.ChildElements.Add(this._hdnHiddenCreateVersion);
            }
        }

        /// <summary>
        /// Initializes the 'hdnHiddenCreateVersion' element
        /// </summary>
        public virtual void InitializeHiddenCreateVersionElement()
        {
            // The hidden element is created only while its field is null. When it is called on its
            // own before the hidden div exists, its parent is left null.
            if (this._hdnHiddenCreateVersion == null)
            {
                this._hdnHiddenCreateVersion = new MVCViewHidden();

                this._hdnHiddenCreateVersion.Controller = this;
                this._hdnHiddenCreateVersion.Id = "hdnHiddenCreateVersion";
                // Id and Name are set to the same string.
                this._hdnHiddenCreateVersion.Name = "hdnHiddenCreateVersion";
                this._hdnHiddenCreateVersion.ParentElement = this._frmMainFormDivHiddenDiv;

                // Clicking opens the TermsOfUseVersionEdit controller's Create action in a modal
                // 800 wide within AREA_NAME. The dialog is set not to close on Escape and is given
                // a callback URL to this page's UpdateTermsOfUse action. The termsId argument
                // reads Model.TermsOfUse.Value.Id now, so the model and its TermsOfUse must
                // already be set. That Id stays fixed in the trigger until the element is cleaned
                // and rebuilt.
                this._hdnHiddenCreateVersion.OnClick.Add(new MVCViewElementOpenPageInModalDialogBoxTrigger()
                  { ModalDialogId = "HiddenCreateVersionModal"
                  , DialogWidth =  800 ,
ScrollBar = false ,
ControllerName = "TermsOfUseVersionEdit" ,
ActionName = "Create" ,
EscClose = false ,
ModalClose = true ,
ShowTitle = true ,
IframeScrollBar = true ,
AreaName = AREA_NAME
                  , Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
                      new MVCViewArgument { Name = "termsId", Value = this.Model.TermsOfUse.Value.Id }
                      
                    })                  , CallBackUrl =  MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "TermsOfUseEdit", "UpdateTermsOfUse", false) });

                // The action name passed here uses the Controller.Action form and matches the
                // ControllerName and ActionName of the dialog trigger above.
                this.GetServiceActionConfiguration(new[] {
                       "TermsOfUseVersionEdit.Create"  }, this._hdnHiddenCreateVersion);
            }
        }

        /// <summary>
        /// Initializes the elements.
        /// </summary>
        public override void InitializeElements()
        {
            // The base initialization runs first, then the main form tree is built, and only then
            // the after hook runs, so overrides of the hook can reach the finished elements.
            base.InitializeElements();
            this.InitializeMainFormElement();
            this.OnAfterInitializeElements();
            // Here the Model updates the multilanguage values so the Model must be valid
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
        }

        /// <summary>
        /// Initializes the perspective value sentence code
        /// </summary>
        /// <param name="key">The sentence key of the wrapped value</param>
        /// <param name="element">The element for which the value is declared</param>
        /// <returns>The wrapped value</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // The method returns null for the Default perspective, for any perspective not listed,
            // and for any key other than Title or Save, so callers must handle null.
            IValueWrapper<string> retValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Create:
                    // Create with "Title" returns "Create New Terms" and sets the sentence code
                    // Create_Title. Create with "Save" returns "Create".
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("Create New Terms");
                        // The element is optional: when it is null the text is still returned, but
                        // no sentence code is set.
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.TermsOfUseEdit.Create_Title");
                        }
                    }
                    else if (key == "Save")
                    {
                        retValue = new StringValueWrapper("Create");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.TermsOfUseEdit.Create_Save");
                        }
                    }

                    break;

                // Update with "Title" returns "Edit Terms", and Update with "Save" returns
                // "Update", each with its matching Update_ sentence code.
                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("Edit Terms");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.TermsOfUseEdit.Update_Title");
                        }
                    }
                    else if (key == "Save")
                    {
                        retValue = new StringValueWrapper("Update");
                        if (element != null)
                        {
                            element.SetSentenceCode("Community.Administration.TermsOfUseEdit.Update_Save");
                        }
                    }

                    break;
                // Default yields no text, so the null set at the start is returned.
                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Default:
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Initializes the perspective value sentence code
        /// </summary>
        /// <param name="key">The sentence key of the wrapped help text</param>
        /// <returns>The wrapped help text</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // For Create or Update with Title or Save, the help text is an empty-string wrapper,
            // not null. Every other combination returns null, so callers can tell "no help text"
            // apart from "empty help text".
            IValueWrapper<string> retValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "Save")
                    {
                        retValue = new StringValueWrapper("");
                    }

                    break;

                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "Save")
                    {
                        retValue = new StringValueWrapper("");
                    }

                    break;
                // As in the other lookups, Default leaves the result null.
                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Default:
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Initializes the perspective value sentence code
        /// </summary>
        /// <param name="key">The sentence key of the wrapped tooltip</param>
        /// <returns>The wrapped tooltip</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // The tooltip follows the same rules as the help text: an empty wrapper for the known
            // perspective and key pairs, and null otherwise.
            IValueWrapper<string> retValue = null;
            switch (this.Model.CurrentPerspective)
            {
                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Create:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "Save")
                    {
                        retValue = new StringValueWrapper("");
                    }

                    break;

                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Update:
                    if (key == "Title")
                    {
                        retValue = new StringValueWrapper("");
                    }
                    else if (key == "Save")
                    {
                        retValue = new StringValueWrapper("");
                    }

                    break;
                case Community.Administration.Models.TermsOfUseEditPerspectiveEnum.Default:
                    break;
            }

            return retValue;
        }

        /// <summary>
        /// Cleans the elements.
        /// </summary>
        protected virtual void CleanElements()
        {
            // Every element field is set to null, so the next initialization builds a new tree
            // instead of reusing stale instances. The order does not matter because these are
            // plain assignments.
            this._frmMainForm = null;
            this._frmMainFormTblMainTable = null;
            this._frmMainFormTblMainTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1 = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
            this._btnSave = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = null;
            this._frmMainFormTblMainTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow2TdC1 = null;
            this._frmMainFormTblMainTableTrRow2TdC1SpnPageTitle = null;
            this._frmMainFormTblMainTableTrRow21 = null;
            this._frmMainFormTblMainTableTrRow21TdRow21C1 = null;
            this._divMultiLanguageElementsContainer = null;
            this._spnMultiLanguageChangeSpan = null;
            this._selMultiLanguageSelect = null;
            this._frmMainFormTblMainTableTrRow3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSet = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTable = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell1 = null;
            this._lblTermsTitleLabel = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell2 = null;
            this._txtTermsTitle = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow0TdCell3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell1 = null;
            this._lblTermsTargetLabel = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell2 = null;
            this._selTermsTarget = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow1TdCell3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell1 = null;
            this._lblTermsUniqueIdentifierLabel = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell2 = null;
            this._txtTermsUniqueIdentifier = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsGeneralSectionFieldSetTblGeneralSectionTableTrRow2TdCell3 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSet = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTable = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow0TdCell1 = null;
            this._divVersionsButtons = null;
            this._btnCreateVersionBtn = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1 = null;
            this._frmMainFormTblMainTableTrRow3TdCell1FdsVersionsSectionFieldSetTblVersionsSectionTableTrRow1TdCell1 = null;
            this._divVersionsGridDiv = null;
            this._frmMainFormTblMainTableTrRow4 = null;
            this._frmMainFormTblMainTableTrRow4TdCell1 = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolder = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnSave = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderBtnClosePopUp = null;
            this._frmMainFormTblMainTableTrRow4TdCell1TbToolBarPlaceHolderLnkBack = null;
            this._frmMainFormDivHiddenDiv = null;
            // The hidden element is cleared together with its div, so both are rebuilt as a pair
            // with matching parent links.
            this._hdnHiddenCreateVersion = null;
        }

        /// <summary>
        /// Sets the model default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
        }

        /// <summary>
        /// Initializes the model attributes.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // The selected language is reset to the current culture's name each time this runs,
            // replacing any earlier selection held in the model.
            this.Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
            // The language list is filled only when it has no value yet, so a list that is already
            // present is kept unchanged.
            if (this.Model.MultiLanguages.HasValue == false)
            {
                this.Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
                // One StringValueNode is added per allowed language code, in the order
                // CommonCultureHelper.AllowedLanguageCodes yields them.
                foreach (var availableLanguageCode in CommonCultureHelper.AllowedLanguageCodes)
                {
                    this.Model.MultiLanguages.Value.AddChildNode(new StringValueNode(availableLanguageCode));
                }
            }

        }

        /// <summary>
        /// Handles the RemoveSelectedVersions action.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>void</returns>
        public System.Web.Mvc.ActionResult RemoveSelectedVersions(System.Web.Mvc.FormCollection frmData)
        {
            // Model must be initialized if NOT isStoredInSession
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                // A missing model is created here only when model storage is off. With storage on,
                // the model is expected to be present already.
                this.InitializeModel(false, null, null, null);
            }

            // The posted form values are bound into the model's nodes before the culture update
            // and the reference-data step, so both see the submitted values.
            this.UpdateValueNodes(frmData);
            // Here the Model updates the multilanguage values so the Model must be valid
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            // This step runs before the credit check, so it happens even when the action is later
            // refused.
            this.MainFormUpdateReferenceDataVersionNorm();
            // EmptyResult stays the result when an AJAX request is refused or when no other result
            // is set.
            System.Web.Mvc.ActionResult retValue = new System.Web.Mvc.EmptyResult();
            // The credit check is keyed by "TermsOfUseEdit.RemoveSelectedVersions". Without enough
            // credits, the internal action never runs.
            if (this.HasCreditsToPerformAction("TermsOfUseEdit.RemoveSelectedVersions"))
            {
                // When the before meta action returns false, the internal action and the after
                // meta action are both skipped.
                if (this.ExecuteBeforeActionMetaAction("RemoveSelectedVersions"))
                {
                    retValue = this.RemoveSelectedVersionsInternal(frmData);

                    // The after meta action runs whenever the internal action has run. Credits are
                    // charged only when IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction("RemoveSelectedVersions");
                    if (this.IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by
                        // ".TermsOfUseEdit.RemoveSelectedVersions". For example, a ScreenCode of
                        // "S1" gives "S1.TermsOfUseEdit.RemoveSelectedVersions".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseEdit.RemoveSelectedVersions", "TermsOfUseEdit", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RemoveSelectedVersions");
                    // AJAX callers get an empty result that still carries the added message state,
                    // while full-page requests get the view rebuilt.
                    if (!this.Request.IsAjaxRequest())
                    {
                        // The elements are initialized again because the view needs the element
                        // tree before it is rendered.
                        this.InitializeElements();
                        retValue = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retValue = this.View(this.ViewName, this.Model);
                }
            }

            return retValue;
        }

        /// <summary>
        /// Handles the RemoveSelectedVersionsInternal action.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns> The result</returns>
        protected virtual System.Web.Mvc.ActionResult RemoveSelectedVersionsInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default implementation changes nothing in the model. It only rebuilds the
            // elements and renders the current view.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Handles the SaveIfNew action.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns>void</returns>
        public System.Web.Mvc.ActionResult SaveIfNew(System.Web.Mvc.FormCollection frmData)
        {
            // Model must be initialized if NOT isStoredInSession
            if (this.ModelStorageEnabled == false && this.Model == null)
            {
                // As in RemoveSelectedVersions, a model is created here only when storage is off
                // and none is present.
                this.InitializeModel(false, null, null, null);
            }

            this.UpdateValueNodes(frmData);
            // Here the Model updates the multilanguage values so the Model must be valid
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
            this.MainFormUpdateReferenceDataVersionNorm();
            // Node validation runs only when the model is still valid after binding. A model that
            // is already invalid skips straight to the re-render below.
            if (this.Model.IsValid)
            {
                // The validation context is disposed when this block ends, after all registered
                // nodes have been checked.
                using (NodeValidationContext validationContext = new NodeValidationContext())
                {
                      // The Name and Target nodes of the terms are always registered.
                      // AddValidationNodesForSaveIfNew is an override hook called while the
                      // context is open.
                      validationContext.AddNode(this.Model.TermsOfUse.Value.Name);
                      validationContext.AddNode(this.Model.TermsOfUse.Value.Target);
                    this.AddValidationNodesForSaveIfNew();
                    // Model-level validation runs first, and the registered nodes are checked only
                    // when it passes.
                    bool isNodeInvalid = this.Model.Validate() == false;
                    if (isNodeInvalid == false)
                    {
                        foreach (INode node in validationContext.Nodes)
                        {
                            // A node marks the model invalid only when it fails and also has
                            // non-null messages. For example, if Name fails with messages and
                            // Target passes, IsValid becomes false and the messages from Name are
                            // added to the model.
                            bool nodeIsValid = node.Validate();
                            if (nodeIsValid == false && node.ValidationMessages != null)
                            {
                                isNodeInvalid = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }

                        // IsValid is assigned here only when the model-level validation passed.
                        this.Model.IsValid = !isNodeInvalid;
                    }
                }
            }

            // Credits and meta actions are reached only when the model is valid, so an invalid
            // save is never charged.
            if (this.Model.IsValid)
            {
                System.Web.Mvc.ActionResult retValue = new System.Web.Mvc.EmptyResult();
                // The credit key "TermsOfUseEdit.SaveIfNew" is separate from the one used by
                // RemoveSelectedVersions.
                if (this.HasCreditsToPerformAction("TermsOfUseEdit.SaveIfNew"))
                {
                    if (this.ExecuteBeforeActionMetaAction("SaveIfNew"))
                    {
                        retValue = this.SaveIfNewInternal(frmData);

                        // The after meta action follows the internal save, and the credit charge
                        // below depends on IsActionSuccesful.
                        this.ExecuteAfterActionMetaAction("SaveIfNew");
                        if (this.IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TermsOfUseEdit.SaveIfNew", "TermsOfUseEdit", "Community");
                        }
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("SaveIfNew");
                        // A refused AJAX request keeps the EmptyResult, and a full-page request
                        // re-renders the view with the failure message.
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            retValue = this.View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    this.AddCreditsInsufficientMessage();
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retValue = this.View(this.ViewName, this.Model);
                    }
                }

                return retValue;
            }

            // An invalid model gives AJAX callers an empty result, while full-page requests get
            // the view rebuilt so the validation messages can be shown.
            if (this.Request.IsAjaxRequest())
            {
                return new System.Web.Mvc.EmptyResult();
            }
            else
            {
                this.InitializeElements();
                return this.View(this.ViewName, this.Model);
            }
        }

        /// <summary>
        /// Handles the SaveIfNewInternal action.
        /// </summary>
        /// <param name="frmData">The form data.</param>
        /// <returns> The result</returns>
        protected virtual System.Web.Mvc.ActionResult SaveIfNewInternal(System.Web.Mvc.FormCollection frmData)
        {
            // The default implementation performs no save. It only rebuilds the elements and
            // renders the current view.
            this.InitializeElements();
            return this.View(this.ViewName, this.Model);
        }

        /// <summary>
        /// Adds the validation nodes for SaveIfNew action
        /// </summary>
        protected virtual void AddValidationNodesForSaveIfNew()
        {
        }
    }
}
