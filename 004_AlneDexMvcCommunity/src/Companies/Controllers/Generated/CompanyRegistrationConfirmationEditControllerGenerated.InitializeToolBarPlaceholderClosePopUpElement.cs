/*
 * Builds and drives the Edit screen for a company registration confirmation. It lazily creates two
 * toolbar placeholder elements, a close-popup button and a Cancel back link. It also supplies
 * perspective-dependent title texts, clears the cached element fields, seeds the model and handles
 * the Save and SaveAndReturn form posts. Each element initializer creates its element only while
 * the backing field is null, so CleanElements, which resets those fields, is what allows a later
 * rebuild. Both actions share one flow: bind the form, sync culture and reference data, validate,
 * check credits, then run the overridable Internal method between before and after meta actions.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common.Interfaces;

using Fenlalio.Translator.Services.Contracts.Messages;

using Fenlalio.Receiver.Services.Contracts;

using AlneDex.Services.Community.Contracts.OperationContracts;

using Newtonsoft.Json;

using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;





using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.ViewModels;
using AlneDex.Mvc.Community.Companies.Helpers;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
    /// <summary>
    /// Controller generated for the Edit of the CompanyRegistrationConfirmation
    /// </summary>
    public abstract partial class CompanyRegistrationConfirmationEditControllerGenerated : CommunityControllerBase<CompanyRegistrationConfirmationEditModel>
    {
        #region UI Elements Definition

            #region Element ToolbarPlaceholderClosePopUp (Removable)

            /// <summary>
            /// Creates the close-popup button only on the first call; later calls do nothing while
            /// the field holds an instance. Visibility is a delegate, so it is evaluated whenever
            /// it is read, not fixed here. The button shows when the model says the view is
            /// displayed as a popup, or when this controller is a support controller.
            /// </summary>
            public virtual void InitializeToolBarPlaceholderClosePopUpElement()
            {
                // The null check keeps this idempotent; only after CleanElements sets the field
                // back to null will the next call build a new button.
                if (this._tbToolBarPlaceholderBtnClosePopUp == null)
                {
                    // One wrapper instance is shared by HelpText and Text, so the tooltip-style
                    // help and the caption both carry the same "Close" string.
                    StringValueWrapper closeWrapper = new StringValueWrapper("Close");

                    // ParentElement is read from _tbToolBarPlaceholder at this moment, so the
                    // placeholder container must already be built for the button to get a parent;
                    // otherwise the parent stays null.
                    this._tbToolBarPlaceholderBtnClosePopUp = new MVCViewButton
                    (
                        "Community.Companies.CompanyRegistrationConfirmationEdit.tbToolBar_btnClosePopUp"
                    )
                    {
                        Controller = this,
                        Id = "tbToolBarPlaceholder_btnClosePopUp",
                        IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
                        ParentElement = this._tbToolBarPlaceholder,
                        HelpText = closeWrapper,
                        Text = closeWrapper,
                    };

                    // Runs only when the caption is a format wrapper. Each of its format values
                    // becomes an entry with an empty Key and its Value, and the list is serialized
                    // into the data-sentencevalues HTML attribute. Example: values "A" and an
                    // unset one give two entries, with Value "A" and an empty Value.
                    if (this._tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();

                        var tbtt_tbToolBarPlaceholderBtnClosePopUp = this._tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper; // tbRendererExtractionValue

                        foreach (var valueFormatValueWrapper in tbtt_tbToolBarPlaceholderBtnClosePopUp.Values)
                        {
                            // A value with HasValue false is written as string.Empty, so no entry
                            // carries a null Value into the attribute.
                            sentenceValues.Add(new { Key = string.Empty, Value = (valueFormatValueWrapper.HasValue ? valueFormatValueWrapper.Value : string.Empty) });
                        }

                        this._tbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }

                    // Clicking the button invokes the client-side JavaScript method
                    // CloseModalSupportView through the registered trigger.
                    this._tbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger()
                    {
                        MethodName = "CloseModalSupportView",
                    });
                }
            }
            #endregion
            #region Element ToolbarPlaceholderBack (Removable)

            /// <summary>
            /// Creates the Cancel link once, with the same lazy pattern as the close button.
            /// OpenInNewWindow is a delegate that always returns false, so the link never opens a
            /// new window. Like the button, the link takes _tbToolBarPlaceholder as its parent, so
            /// that container should exist before this call.
            /// </summary>
            public virtual void InitializeToolBarPlaceholderBackElement()
            {
                if (this._tbToolBarPlaceholderLnkBack == null)
                {
                    this._tbToolBarPlaceholderLnkBack = new MVCViewLink
                    (
                        "Community.Companies.CompanyRegistrationConfirmationEdit.nullCancel"
                    )
                    {
                        Controller = this,
                        Id = "tbToolBarPlaceholder_lnkBack",
                        CssClass = "LinkBack",
                        ParentElement = this._tbToolBarPlaceholder,
                        Text = new StringValueWrapper("Cancel"),
                        OpenInNewWindow = new DelegateValueWrapper<bool>(() => { return false; })
                    };

                    // Same packing of format values into data-sentencevalues as for the close
                    // button, applied to the link caption.
                    if (this._tbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)
                    {
                        List<object> sentenceValues = new List<object>();

                        var tbtt_tbToolBarPlaceholderLnkBack = this._tbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper; // tbRendererExtractionValue

                        foreach (var valueFormatValueWrapper in tbtt_tbToolBarPlaceholderLnkBack.Values)
                        {
                            sentenceValues.Add(new { Key = string.Empty, Value = (valueFormatValueWrapper.HasValue ? valueFormatValueWrapper.Value : string.Empty) });
                        }

                        this._tbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }

                    // The redirect target is supplied as a delegate, so Model.PreviousContextUrl
                    // is read when the trigger runs, not when the link is built.
                    this._tbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() { Controller = this, Referer = () => Model.PreviousContextUrl });
                }
            }
            #endregion
        #endregion

        #region UI Events

            /// <summary>
            /// Initialize the elements
            /// </summary>
            public override void InitializeElements()
            {
                // Base elements are built first, then the main form, so the main form can rely on
                // anything the base class sets up.
                base.InitializeElements();
                InitializeMainFormElement();
                
                // The hook runs after all elements exist, and before the desired culture is synced
                // from MultiLanguageSelected in the next statement.
                OnAfterInitializeElements();

                // Update the value of the MultiLanguage.DesiredCulture
                Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
            }

            /// <summary>
            /// Retrieve the value of the placeholder element
            /// </summary>
            protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
            {
                // Result stays null for any key other than "Title" and for any perspective outside
                // Create, Update and View, so callers must handle null. For "Title" it returns the
                // default English title. When an element is passed, it also sets that
                // perspective's sentence code on it. Example: perspective Update with key "Title"
                // returns "Update Company Registration Confirmation" and sets the code ending in
                // Update_Title.
                IValueWrapper<string> defaultResult = null;

                // Only the three listed perspectives are matched; no default branch exists, so any
                // other value falls through to the null result.
                switch (Model.CurrentPerspective)
                {
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.Create:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("Create New Company Registration Confirmation");

                            // set a sentence code on the element if it has on (override set on code) 
                            if (element != null)
                            { 
                                // Skipped when element is null, in which case only the default
                                // text is returned and no element is changed.
                                element.SetSentenceCode("Community.Companies.CompanyRegistrationConfirmationEdit.Create_Title");
                            }
                        }
                        break;
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.Update:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("Update Company Registration Confirmation");

                            // set a sentence code on the element if it has on (override set on code) 
                            if (element != null)
                            { 
                                element.SetSentenceCode("Community.Companies.CompanyRegistrationConfirmationEdit.Update_Title");
                            }
                        }
                        break;
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.View:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("View Company Registration Confirmation");

                            // set a sentence code on the element if it has on (override set on code) 
                            if (element != null)
                            { 
                                element.SetSentenceCode("Community.Companies.CompanyRegistrationConfirmationEdit.View_Title");
                            }
                        }
                        break;
                }
                return defaultResult;
            }

            /// <summary>
            /// Retrieve the help text of the placeholder element
            /// </summary>
            protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
            {
                // For key "Title" under any of the three perspectives the result is an
                // empty-string wrapper; every other key or perspective returns null. So null means
                // no entry exists, while an empty wrapper means an entry with empty help text.
                IValueWrapper<string> defaultResult = null;

                switch (Model.CurrentPerspective)
                {
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.Create:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("");
                        }
                        break;
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.Update:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("");
                        }
                        break;
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.View:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("");
                        }
                        break;
                }
                return defaultResult;
            }

            /// <summary>
            /// Retrieve the tooltip of the placeholder element
            /// </summary>
            protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
            {
                // Same shape as the help-text lookup: "Title" under Create, Update or View yields
                // an empty-string wrapper, and anything else yields null.
                IValueWrapper<string> defaultResult = null;

                switch (Model.CurrentPerspective)
                {
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.Create:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("");
                        }
                        break;
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.Update:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("");
                        }
                        break;
                        
                    case CompanyRegistrationConfirmationEditPerspectiveEnum.View:
                        if (key == "Title")
                        {
                            defaultResult = new StringValueWrapper("");
                        }
                        break;
                }
                return defaultResult;
            }

            /// <summary>
            /// Clean the elements
            /// </summary>
            protected virtual void CleanElements()
            {
                // Sets every cached element field to null: form, tables, rows, cells, fieldsets,
                // labels, inputs, the multi-language selector, both toolbars and the placeholder
                // toolbar's children. Each initializer skips creation while its field is non-null,
                // so this reset is what makes the next initialization build new instances rather
                // than reuse the old ones.
                this._frmMainForm = null;
                this._frmMainFormTblMainTable = null;
                this._frmMainFormTblMainTableTrRowTop = null;
                this._frmMainFormTblMainTableTrRowTopTdCell1 = null;
                this._tbToolBar = null;
                this._btnSaveAndReturnButton = null;
                this._btnSaveButton = null;
                this._btnEditButton = null;
                this._tbToolBarBtnClosePopUp = null;
                this._tbToolBarLnkBack = null;
                this._trCompRegConfContentItemRow = null;
                this._trCompRegConfContentItemRowTdCell1 = null;
                this._fdsCompRegConfContentItemInformationP2Gen = null;
                this._fdsCompRegConfContentItemInformationP2GenTblHeaderTable = null;
                this._trNameRow = null;
                this._trNameRowTdCell1 = null;
                this._lblCompRegConfContentItemNameGen = null;
                this._trNameRowTdCell2 = null;
                this._txtNameGen = null;
                this._trNameRowTdCell3 = null;
                this._trDescriptionRow = null;
                this._trDescriptionRowTdCell1 = null;
                this._lblDescriptionGen = null;
                this._trDescriptionRowTdCell2 = null;
                this._txaDescription1Gen = null;
                this._trDescriptionRowTdCell3 = null;
                this._fdsCompRegConfContentItemConfigurationP2Gen = null;
                this._fdsCompRegConfContentItemConfigurationP2GenTblHeaderTableConfiguration = null;
                this._trCountryRowLabel = null;
                this._trCountryRowLabelTdCell1 = null;
                this._lblCompRegConfContentItemCountryGen = null;
                this._trCountryRowSelect = null;
                this._trCountryRowSelectTdCell1 = null;
                this._trCompanyScopeRowLabel = null;
                this._trCompanyScopeRowLabelTdCellLabel = null;
                this._lblCompanyScopeLabel = null;
                this._trCompanyScopeRowSelect = null;
                this._trCompanyScopeRowSelectTdCell1 = null;
                this._trWantToDORowLabel = null;
                this._trWantToDORowLabelTdCell1 = null;
                this._lblCompRegConfContentItemWantToDOGen = null;
                this._trWantToDORowSelect = null;
                this._trWantToDORowSelectTdCell1 = null;
                this._fdsCompRegConfContentItemDefinitionP2Gen = null;
                this._tblCompRegConfHTMLCodeTable = null;
                this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelector = null;
                this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell1 = null;
                this._tblCompRegConfHTMLCodeTableTrRow1MultilanguageSelectorTdCell2 = null;
                this._divMultiLanguageElementsContainer = null;
                this._spnMultiLanguageChangeSpan = null;
                this._selMultiLanguageSelect = null;
                this._brkMultiLanguageSelectorBreakline = null;
                this._tblCompRegConfHTMLCodeTableTrRow1 = null;
                this._tblCompRegConfHTMLCodeTableTrRow1TdCell1 = null;
                this._rtxaHTMLCode = null;
                this._txatxtHTMLCode = null;
                this._frmMainFormTblMainTableTrRowBottom = null;
                this._frmMainFormTblMainTableTrRowBottomTdCell1 = null;
                // The placeholder container and its children are reset together. The order of
                // these assignments does not matter, since each one only clears a field.
                this._tbToolBarPlaceholder = null;
                this._tbToolBarPlaceholderBtnSaveAndReturnButton = null;
                this._tbToolBarPlaceholderBtnSaveButton = null;
                this._tbToolBarPlaceholderBtnEditButton = null;
                // The close button and the back link built in this file are included, so their
                // lazy initializers will create them again on the next call.
                this._tbToolBarPlaceholderBtnClosePopUp = null;
                this._tbToolBarPlaceholderLnkBack = null;
            }

        #endregion

        #region Model Definition

            /// <summary>
            /// Assign default values to the model
            /// </summary>
            protected override void SetModelDefaultValues()
            {
            }

            /// <summary>
            /// Initializes the attributes ( nodes )
            /// </summary>
            protected override void InitializeModelAttributes()
            {
                // CompRegConf is replaced with a new empty model on every call, and the selected
                // language is set to the name of the current MVC culture's language.
                Model.CompRegConf.Value = new CompanyRegistrationConfirmationModel();
                Model.MultiLanguageSelected.Value = MvcCultureHelper.CurrentLanguage.Name;
                // MultiLanguages is filled only when it has no value yet, so repeated calls do not
                // add the allowed languages a second time.
                if (!Model.MultiLanguages.HasValue)

                {
                    Model.MultiLanguages.Value = new NodeBase<StringValueNode>();

                    // Adds one string node per allowed language code, in the order the helper
                    // enumerates them.
                    foreach (var language in Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes)
                    {
                        Model.MultiLanguages.Value.AddChildNode(new StringValueNode(language));
                    }

                }
            }

        #endregion

        #region Actions

            #region Action Save
            /// <summary>
            /// Handles the Save form post. It makes sure a model exists, binds the form data into
            /// the value nodes and syncs the desired culture from the selected language. It then
            /// updates the reference-data version, validates, checks credits and runs SaveInternal
            /// between the before and after meta actions.
            /// </summary>
            public ActionResult Save(FormCollection frmData)
            {
                // With model storage disabled and no model present, a fresh model is built before
                // binding. With storage enabled, Model must already be non-null at this point.
                if (!ModelStorageEnabled && Model == null)
                {
                    this.InitializeModel();
                }

                // Update the model
                this.UpdateValueNodes(frmData);

                // Update the value of the MultiLanguage.DesiredCulture
                Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
                // Update the ReferenceData Version Norm
                this.MainFormUpdateReferenceDataVersionNorm();
                // Validate the model
                if (Model.IsValid)
                {
                    // Add the sub nodes manualy that needs to be validated
                    using (NodeValidationContext valContext = new NodeValidationContext())
                    {
                        // Name and HTMLCode of CompRegConf are added to a separate validation
                        // context rather than being checked only through the model. The
                        // AddValidationNodesForSave hook is called while that context is still
                        // open.
                        valContext.AddNode(Model.CompRegConf.Value.Name);
                        valContext.AddNode(Model.CompRegConf.Value.HTMLCode);

                        // Add the meta validation nodes
                        this.AddValidationNodesForSave();

                        // The model's own Validate result decides first; the context's sub-nodes
                        // are checked only when the model itself passes.
                        bool isModelInvalid = true;
                        // Validate the model without the nodes
                        isModelInvalid = !Model.Validate(null);

                        if (!isModelInvalid)
                        {
                            bool subNodeValidation;

                            // A sub-node turns the result invalid only if it fails and has
                            // non-null ValidationMessages; its messages are copied onto the model.
                            // Example: Name fails with one message and HTMLCode passes, so the
                            // model gets that message and IsValid becomes false. A failing node
                            // with null messages leaves the result as it was.
                            foreach (INode subnode in valContext.Nodes)
                            {
                                // Validate the sub node
                                subNodeValidation = subnode.Validate(null);

                                // Check if it is valid and has messages (List/Combo messages)

                                if (!subNodeValidation && subnode.ValidationMessages != null)
                                {
                                    isModelInvalid = true;
                                    Model.AddValidationMessages(subnode.ValidationMessages);
                                }
                            }
                            // Validate the model based on the other child nodes validation

                            Model.IsValid = !isModelInvalid;
                        }
                    }
                }

                // Check if the model is valid
                if (Model.IsValid)
                {
                    // The result starts as an EmptyResult. An AJAX request gets this back when
                    // credits are lacking or the before-action meta action refuses.
                    ActionResult returnResult = new EmptyResult();

                    // Check if the controller has credits to perform the action
                    if (this.HasCreditsToPerformAction("CompanyRegistrationConfirmationEdit.Save"))
                    {
                        // If the meta meta action was succesful	
                        if (this.ExecuteBeforeActionMetaAction("Save"))

                        {
                            // SaveInternal produces the response, and the after-action meta action
                            // runs whatever that response is. Credits are recorded only if
                            // IsActionSuccesful reports success.
                            returnResult = this.SaveInternal(frmData);
                            this.ExecuteAfterActionMetaAction("Save");

                            if (this.IsActionSuccesful())
                            {
                                // The credit code is the ScreenCode followed by the action path.
                                // Example: ScreenCode "X" gives
                                // "X.CompanyRegistrationConfirmationEdit.Save".
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationEdit.Save", "CompanyRegistrationConfirmationEdit", "Community");
                            }
                        }
                        else
                        {
                            // When the before-action meta action fails, a failure message is added
                            // to the model. Non-AJAX requests then rebuild the elements and render
                            // ViewName again.
                            this.AddExecuteBeforeActionFailedMessage("Save");

                            if (!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();
                                returnResult = this.View(ViewName, Model);
                            }
                        }
                    }
                    else
                    {
                        // Credits are insuficient, display the relevant message
                        this.AddCreditsInsufficientMessage();
                        #region Handle message
                        // Persist the state of the UI in AJAX Mode
                        if (!this.Request.IsAjaxRequest())
                        {
                            // Insufficient credits take the same rendering path as a refused
                            // before-action: rebuild the elements and render ViewName for non-AJAX
                            // requests only.
                            this.InitializeElements();
                            returnResult = this.View(ViewName, Model);
                        }
                        #endregion
                    }




                    return returnResult;
                }
                else
                {
                    // An invalid model goes no further. AJAX requests receive an EmptyResult,
                    // while normal posts rebuild the elements and render ViewName with the current
                    // model.
                    if (this.Request.IsAjaxRequest())
                    {
                        return new EmptyResult(); // AJAX Result
                    }
                    else
                    {
                        this.InitializeElements();
                        return this.View(ViewName, Model);
                    }
                }
            }

            /// <summary>
            /// The real implementation of the Save
            /// </summary>
            protected virtual ActionResult SaveInternal(FormCollection frmData)
            {
                // The default implementation saves nothing; it only rebuilds the elements and
                // renders ViewName with the current model. It is virtual, so a subclass can
                // replace it.
                this.InitializeElements();
                return this.View(ViewName, Model);
            }
            /// <summary>
            /// Child implementation for the meta validation
            /// </summary>
            protected virtual void AddValidationNodesForSave()
            {

                                }
            #endregion

            #region Action SaveAndReturn
            /// <summary>
            /// Handles the SaveAndReturn post with the same pipeline as Save. The only differences
            /// are the names used: the validation hook, the credit key, the meta action name and
            /// SaveAndReturnInternal.
            /// </summary>
            public ActionResult SaveAndReturn(FormCollection frmData)
            {
                // As in Save, a model is built here only when storage is disabled and none exists
                // yet.
                if (!ModelStorageEnabled && Model == null)
                {
                    this.InitializeModel();
                }

                // Update the model
                this.UpdateValueNodes(frmData);

                // Update the value of the MultiLanguage.DesiredCulture
                Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
                // Update the ReferenceData Version Norm
                this.MainFormUpdateReferenceDataVersionNorm();
                // Validate the model
                if (Model.IsValid)
                {
                    // Add the sub nodes manualy that needs to be validated
                    using (NodeValidationContext valContext = new NodeValidationContext())
                    {
                        // Name and HTMLCode are again validated as separate sub-nodes, along with
                        // the SaveAndReturn validation hook, which is called inside the same
                        // context.
                        valContext.AddNode(Model.CompRegConf.Value.Name);
                        valContext.AddNode(Model.CompRegConf.Value.HTMLCode);

                        // Add the meta validation nodes
                        this.AddValidationNodesForSaveAndReturn();

                        // Sub-nodes are validated only when the model's own Validate passes.
                        bool isModelInvalid = true;
                        // Validate the model without the nodes
                        isModelInvalid = !Model.Validate(null);

                        if (!isModelInvalid)
                        {
                            bool subNodeValidation;

                            // Only failing sub-nodes with non-null messages make the model
                            // invalid; their messages are copied onto the model.
                            foreach (INode subnode in valContext.Nodes)
                            {
                                // Validate the sub node
                                subNodeValidation = subnode.Validate(null);

                                // Check if it is valid and has messages (List/Combo messages)

                                if (!subNodeValidation && subnode.ValidationMessages != null)
                                {
                                    isModelInvalid = true;
                                    Model.AddValidationMessages(subnode.ValidationMessages);
                                }
                            }
                            // Validate the model based on the other child nodes validation

                            Model.IsValid = !isModelInvalid;
                        }
                    }
                }

                // Check if the model is valid
                if (Model.IsValid)
                {
                    // EmptyResult is what AJAX callers receive when the action is refused.
                    ActionResult returnResult = new EmptyResult();

                    // Check if the controller has credits to perform the action
                    if (this.HasCreditsToPerformAction("CompanyRegistrationConfirmationEdit.SaveAndReturn"))
                    {
                        // If the meta meta action was succesful	
                        if (this.ExecuteBeforeActionMetaAction("SaveAndReturn"))

                        {
                            // Credits are charged under the SaveAndReturn key, and only when
                            // IsActionSuccesful reports success after the after-action meta
                            // action.
                            returnResult = this.SaveAndReturnInternal(frmData);
                            this.ExecuteAfterActionMetaAction("SaveAndReturn");

                            if (this.IsActionSuccesful())
                            {
                                Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".CompanyRegistrationConfirmationEdit.SaveAndReturn", "CompanyRegistrationConfirmationEdit", "Community");
                            }
                        }
                        else
                        {
                            // A failed before-action adds its message, and the view is re-rendered
                            // only for non-AJAX requests.
                            this.AddExecuteBeforeActionFailedMessage("SaveAndReturn");

                            if (!this.Request.IsAjaxRequest())
                            {
                                this.InitializeElements();
                                returnResult = this.View(ViewName, Model);
                            }
                        }
                    }
                    else
                    {
                        // Credits are insuficient, display the relevant message
                        this.AddCreditsInsufficientMessage();
                        #region Handle message
                        // Persist the state of the UI in AJAX Mode
                        if (!this.Request.IsAjaxRequest())
                        {
                            // Insufficient credits are handled like a refused before-action.
                            this.InitializeElements();
                            returnResult = this.View(ViewName, Model);
                        }
                        #endregion
                    }




                    return returnResult;
                }
                else
                {
                    // An invalid model returns an EmptyResult to AJAX callers and re-renders
                    // ViewName for normal posts.
                    if (this.Request.IsAjaxRequest())
                    {
                        return new EmptyResult(); // AJAX Result
                    }
                    else
                    {
                        this.InitializeElements();
                        return this.View(ViewName, Model);
                    }
                }
            }

            /// <summary>
            /// The real implementation of the SaveAndReturn
            /// </summary>
            protected virtual ActionResult SaveAndReturnInternal(FormCollection frmData)
            {
                // The default implementation only rebuilds the elements and renders ViewName; as a
                // virtual method, a subclass can override it.
                this.InitializeElements();
                return this.View(ViewName, Model);
            }
            /// <summary>
            /// Child implementation for the meta validation
            /// </summary>
            protected virtual void AddValidationNodesForSaveAndReturn()
            {

                                }
            #endregion

        #endregion

    }
}
