/*
 * Builds and drives an MVC controller screen over an annual purchasing plan edit model where the
 * user adds a need, confirms it through a validation dialog, and picks a category. Element fields
 * are built lazily behind null checks by the initialize methods, and cleared together by
 * CleanElements so a later initialization builds them again. Each of the five action methods
 * passes through the same steps: credit check, before meta action, an overridable Internal method,
 * after meta action, then credit accounting on success. SaveNeed runs those steps only after model
 * and node validation pass. CreateNEED also sets the model perspective, which the placeholder
 * methods read to choose titles and help texts.
 */
namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using AlneDex.BLTemplate.Metamodel.enums;
    using AlneDex.ProcurementProcedureProfile.App.Controllers.Generated;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.ProcurementProcedureProfile.Resources;
    using AlneDex.ProcurementProcedureDocuments.Services.Cpc;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.BLTemplateService.Contracts;
    using AlneDex.ProcurementProcedureProfileService.Contracts;
    using AlneDex.ReferenceData.Mvc.Client;
    using AlneDex.ProcurementProcedureProfileInitiationService.Contracts;
    using AlneDex.BLTemplate.Mvc.App.Models;
    using AlneDex.BLTemplate.Mvc.App.Controllers.Editors;
    using AlneDex.BLTemplate.Mvc.App;
    using AlneDex.CommonBusiness.Mvc.App.Conditions;

    using Fenlalio.BI.Mvc.App.Models;
    using Fenlalio.BI.Mvc.App.Controllers.Editors;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MvcBase.Authentication.Interface;
    using Fenlalio.CommonLibrary.MvcBase.Interface;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Mock;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Session;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.TypeConverters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Forms;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modal;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Stencils;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels.Gui;
    using Fenlalio.CommonLibrary.Services.Contracts.Repositories;

    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;


    #endregion
    // Generated Controller Class
    public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel>
    {
        #region Partial Views
        #endregion

        #region Editor
        #endregion

        #region Button Actions

        /// <summary>
        /// Builds the Confirm button of the validation dialog only once per element lifetime,
        /// because the null guard skips all work while the field holds an instance; CleanElements
        /// resets it. The button takes its parent from _divValidationDialogButtons as that field
        /// stands at call time, so the buttons container should already exist or the button gets a
        /// null parent. Its click posts back to ValidationListConfirmPlan by Ajax and blocks the
        /// form while the request runs.
        /// </summary>
        public virtual void InitializeValidationListConfirmDialogModalElement()
        {
            if (this._btnValidationListConfirmDialogModal == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Confirm" value.
                StringValueWrapper stringValueWrapper_1 = new StringValueWrapper("Confirm");

                // The string argument is the sentence code for the button; Id is what the page
                // uses to find the element.
                this._btnValidationListConfirmDialogModal = new MVCViewButton("BusinessLine.App.AddNeed.btnValidationListConfirmDialogModal")
                {
                    Controller = this,
                    Id = "btnValidationListConfirmDialogModal",
                    CssClass = "ModalDialogBlueButton btModalCss",
                    ParentElement = _divValidationDialogButtons,
                    HelpText = stringValueWrapper_1,
Title = stringValueWrapper_1,
                    Text = stringValueWrapper_1
                };

                // Runs only when Text is a StringFormatValueWrapper; only then are format values
                // written to the page as an attribute.
                if (_btnValidationListConfirmDialogModal.Text is StringFormatValueWrapper)
                {
                    List<object> sentenceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _btnValidationListConfirmDialogModal.Text as StringFormatValueWrapper;

                    foreach (IValueWrapper<string> valueWrapper in stringFormatValueWrapper.Values)
                    {
                        // Each format value becomes an object with an empty WCFName; a wrapper
                        // with no value adds an empty string, so the list keeps one entry per
                        // value and their order. For example, values "A" and one with no value
                        // give two entries with Value "A" and "".
                        sentenceValues.Add(new {WCFName = string.Empty, Value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty});
                    }

                    // The list is serialized in a form fit for an HTML attribute, so the page
                    // reads the sentence values from data-sentencevalues.
                    _btnValidationListConfirmDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // BypassFormSubmit false with UseAjax true sends the form data by Ajax;
                // ValidationListConfirmPlan receives it as its FormCollection.
                _btnValidationListConfirmDialogModal.OnClick.Add(new MVCViewElementPostBackTrigger()
                {
                    AreaName = AreaName,
                    ControllerName = ControllerName,
                    BypassFormSubmit = false,
                    ActionName = "ValidationListConfirmPlan",
                    UseAjax = true,
                    BlockForm = true,
                });

                    // Links the button to the service action key that ValidationListConfirmPlan
                    // also uses for its credit check.
                    this.GetServiceActionConfiguration(new string[] { "AddNeedSupport.ValidationListConfirmPlan"}, _btnValidationListConfirmDialogModal);
                    // Registers the button under this name so the view can look it up.
                    this.AddViewElementInstance("ValidationListConfirmDialogModal", _btnValidationListConfirmDialogModal);
            }
        }
        #endregion

        /// <summary>
        /// The base elements come first, then the form, then the validation dialog, so element
        /// fields built earlier can serve as parents of later ones. OnAfterInitializeElements runs
        /// last and sees every element built.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            // Form
            InitializeFormElement();

            // Dialogs and Fieldsets
            InitializeValidationDialogElement();

            this.OnAfterInitializeElements();
        }

        /// <summary>
        /// Allows overriding the Perspetive Placeholder Values
        /// </summary>
        /// <param name="key">The key of the place holder</param>
        /// <param name="element">The element</param>
        /// <returns>The new Value Wrapper to change the place holder</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            // Null means no override for this key; only the CreateNEED perspective with the key
            // "Title" yields a value.
            IValueWrapper<string> retVal = null;
            // The perspective is set by CreateNEED when model storage is enabled; Default and any
            // other value leave retVal null.
            switch (this.Model.CurrentPerspective_AddNeed)
                {
                    case AnnualPurchasingPlanEditAddNeedPerspectiveEnum.CreateNEED:
                        if (key == "Title")
                        {
                            // For example, perspective CreateNEED with key "Title" returns "Create
                            // additional need", while key "Description" returns null.
                            retVal = new StringValueWrapper( "Create additional need" );

                            // The element may be null; the sentence code is then not set, but the
                            // value is still returned.
                            if (element != null)
                            {
                                // Binds the element to a sentence code so the title text can be
                                // looked up by that code, not only shown as the literal above.
                                element.SetSentenceCode("BusinessLine.App.AddNeed.CreateNEED_Title");
                            }
                        }

                        break;

                    case AnnualPurchasingPlanEditAddNeedPerspectiveEnum.Default:
                        break;
                }

            return retVal;
        }

        /// <summary>
        /// Allows overriding the Perspetive Placeholder Values
        /// </summary>
        /// <param name="key">The key of the place holder</param>
        /// <returns>The new Value Wrapper to change the place holder</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            // Same choice as the placeholder value method: only CreateNEED with key "Title" gives
            // a wrapper, here an empty help text; all other cases return null.
            IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective_AddNeed)
                {
                    case AnnualPurchasingPlanEditAddNeedPerspectiveEnum.CreateNEED:
                        if (key == "Title")
                        {
                            // An empty wrapper differs from null: it sets the help text to empty,
                            // where null leaves it unchanged.
                            retVal = new StringValueWrapper( "" );
                        }

                        break;

                    case AnnualPurchasingPlanEditAddNeedPerspectiveEnum.Default:
                        break;
                }

            return retVal;
        }

        /// <summary>
        /// Allows overriding the Perspetive Placeholder Values
        /// </summary>
        /// <param name="key">The key of the place holder</param>
        /// <returns>The new Value Wrapper to change the place holder</returns>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            // Same rule for tooltips: CreateNEED with "Title" returns an empty wrapper, every
            // other key or perspective returns null.
            IValueWrapper<string> retVal = null;
            switch (this.Model.CurrentPerspective_AddNeed)
                {
                    case AnnualPurchasingPlanEditAddNeedPerspectiveEnum.CreateNEED:
                        if (key == "Title")
                        {
                            retVal = new StringValueWrapper( "" );
                        }

                        break;

                    case AnnualPurchasingPlanEditAddNeedPerspectiveEnum.Default:
                        break;
                }

            return retVal;
        }

        /// <summary>
        /// Sets every element field to null, from the form down to the two dialog buttons. Since
        /// the initialize methods build an element only while its field is null, calling this
        /// before InitializeElements makes the next initialization create fresh elements.
        /// </summary>
        protected virtual void CleanElements()
        {
			this._frmForm = null;
			this._fdsNeedsGeneralInfoFieldSet = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTable = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0 = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell1 = null;
			this._lblCategoryLabel = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell2 = null;
			this._tblTblCategoryTag = null;
			this._trtrCategoryTag = null;
			this._tdtdCategoryTag = null;
			this._tagCategoryTag = null;
			this._trtrCategoryLink = null;
			this._tdtdCategoryLink = null;
			this._lnkCategoryCodesLink = null;
			this._hdnHiddenCategory = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow0TdCell3 = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1 = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell1 = null;
			this._lblDescriptionLabel = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell2 = null;
			this._txaDescription = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrRow1TdCell3 = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRow = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell1 = null;
			this._lblTenderAssociatedToSMEsLabel = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell2 = null;
			this._divTenderAssociatedToSMEsRBDiv = null;
			this._rdbgTenderAssociatedToSMEsField = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrTenderAssociatedToSMEsRowTdCell3 = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRow = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell1 = null;
			this._lblLotsAssociatedToSMEsLabel = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell2 = null;
			this._divLotsAssociatedToSMEsRBDiv = null;
			this._rdbgLotsAssociatedToSMEsField = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrLotsAssociatedToSMEsRowTdCell3 = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRow = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell1 = null;
			this._lblComplyWithMinimalPurchaseLabel = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell2 = null;
			this._divComplyWithMinimalPurchaseRBDiv = null;
			this._rdbgComplyWithMinimalPurchaseField = null;
			this._spnComplyWithMinimalPurchaseInfoHelpTextSpan = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrComplyWithMinimalPurchaseFromSmallProducersRowTdCell3 = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRow = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell1 = null;
			this._lblHasItemsNotRelatedLabel = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell2 = null;
			this._rdbgHasItemsNotRelatedField = null;
			this._fdsNeedsGeneralInfoFieldSetTblGeneralTableTrHasItemsNotRelatedRowTdCell3 = null;
			this._fdsNeedsContactsFieldSet = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTable = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0 = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell1 = null;
			this._lblContactNameLabel = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell2 = null;
			this._txtContactName = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow0TdCell3 = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1 = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell1 = null;
			this._lblContactPhoneLabel = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell2 = null;
			this._txtContactPhone = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow1TdCell3 = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2 = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell1 = null;
			this._lblContactEmailLabel = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell2 = null;
			this._txtContactEmail = null;
			this._fdsNeedsContactsFieldSetTblResponsableContactInfoTableTrRow2TdCell3 = null;
			this._divNeedsButtons = null;
			this._btnCancelGen = null;
			this._btnConfirmAcquisitionNeedGen = null;
			this._mdboxValidationDialog = null;
			this._mdboxValidationDialogTblmodalContentTable = null;
			this._mdboxValidationDialogTblmodalContentTableTrrow1 = null;
			this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1 = null;
			this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList = null;
			this._lblValidationDialoglbl = null;
			this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL1 = null;
			this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 = null;
			this._divValidationDialogButtons = null;
			this._btnValidationListCancelDialogModal = null;
			// Clearing this field lets InitializeValidationListConfirmDialogModalElement pass its
			// null guard and build the Confirm button again.
			this._btnValidationListConfirmDialogModal = null;
		}

        protected override void SetModelDefaultValues()
        {
            // Default values
        }
        
        /// <summary>
        /// Gives CurrentAnnualPurchasingPlan a new, empty plan model as the model root.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Model Root
            this.Model.CurrentAnnualPurchasingPlan.Value = new AlneDex.Mvc.Marketplace.App.Models.AnnualPurchasingPlanModel();
        }
        
        #region Form Actions
    // Default Action
    public ActionResult SaveNeed(FormCollection frmData)
    {
        // With model storage off and no model yet, a model is created before the form data is
        // applied; with storage on, the existing Model is used as it is.
        if (!ModelStorageEnabled && this.Model == null)
            this.InitializeModel();
        
        // Copies the posted form values into the model's value nodes before any validation reads
        // them.
        this.UpdateValueNodes(frmData);

        this.FormUpdateReferenceDataVersionNorm();

            // The node checks below run only when the model is still marked valid after the form
            // update.
            if (this.Model.IsValid)
            {
                // Disposed at the end of the using block, so the nodes added to it are checked
                // only inside this block.
                using (NodeValidationContext nodalValidationContext = new NodeValidationContext())
                {
                    
                    // The description and the three contact fields are always added;
                    // AddValidationNodesForSaveNeed runs while the context is open, so overrides
                    // can take part in this validation.
                    nodalValidationContext.AddNode(this.Model.CurrentAnnualPurchasingPlanN.Value.Description);
                    nodalValidationContext.AddNode(this.Model.CurrentAnnualPurchasingPlanN.Value.ContactName);
                    nodalValidationContext.AddNode(this.Model.CurrentAnnualPurchasingPlanN.Value.ContactPhone);
                    nodalValidationContext.AddNode(this.Model.CurrentAnnualPurchasingPlanN.Value.ContactEmail);

                    this.AddValidationNodesForSaveNeed();

                    // The flag is inverted: true means invalid. If Validate returns false, the
                    // flag is true, the inner block is skipped, and this method leaves IsValid as
                    // it found it.
                    bool validationStatus = !this.Model.Validate();

                    if (validationStatus == false)
                    {
                        // Each node is validated again; one that fails and has messages sets the
                        // flag and copies its messages to the model. A node that fails with null
                        // messages does not make the model invalid.
                        foreach (INode node in nodalValidationContext.Nodes)
                        {
                            // Forcing validation again due to fields that depends on others fields validation is not forced (for ex Confirm Password depends on Password)
                            if (!node.Validate() && node.ValidationMessages != null)
                            {
                                validationStatus = true;
                                this.Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
    
                        // For example, Validate returns true but the email node fails with a
                        // message: the flag becomes true and IsValid becomes false, so the error
                        // path below runs.
                        this.Model.IsValid = (validationStatus == false);
                    }
                }
            }

            if (this.Model.IsValid)
            {
                // EmptyResult stays the answer when a step fails on an Ajax request, because no
                // view is rendered then.
                ActionResult retVal = new EmptyResult();

                // No credits means the before and after meta actions and SaveNeedInternal do not
                // run at all.
                if (this.HasCreditsToPerformAction("AddNeedSupport.SaveNeed"))
                {
                    // A false result from the before meta action stops the action; its failure
                    // message is added instead.
                    if (this.ExecuteBeforeActionMetaAction("SaveNeed"))
                    {
                        // The result comes from the overridable Internal method; the after meta
                        // action runs after it whatever it returned.
                        retVal = this.SaveNeedInternal(frmData);
                        this.ExecuteAfterActionMetaAction("SaveNeed");

        // Credits are accounted only when the action reports success; the key joins ScreenCode
        // with the action name, for example ScreenCode "S" gives "S.AddNeedSupport.SaveNeed".
        if (this.IsActionSuccesful())
                            CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNeedSupport.SaveNeed", CONTROLLER_NAME, "BusinessLine");
                    }
                    else
                    {
                        this.AddExecuteBeforeActionFailedMessage("SaveNeed");

                        // Non-Ajax requests rebuild the elements and render the full view so the
                        // failure message shows; Ajax requests get the empty result.
                        if (!this.Request.IsAjaxRequest())
                        {
                            this.InitializeElements();
                            retVal = View(this.ViewName, this.Model);
                        }
                    }
                }
                else
                {
                    // Adds the insufficient credits message to the model; rendering then follows
                    // the same Ajax rule as the failure branch above.
                    this.AddCreditsInsufficientMessage();

                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        retVal = View(this.ViewName, this.Model);
                    }
                }

                return retVal;
            }
            else
            {
                // An invalid model gives Ajax callers an empty response; other requests get the
                // view again, rebuilt with the model's validation messages.
                if (this.Request.IsAjaxRequest())
                    return new EmptyResult();
                else
                {
                    this.InitializeElements();
                    return View(this.ViewName, this.Model);
                }
            }
        }
    

    /// <summary>
    /// Default action for #control# (for class AddNeedSupportController)
    /// </summary>
    protected virtual ActionResult SaveNeedInternal(FormCollection frmData)
    {
        // Elements are initialized before rendering because the view is built from them.
        this.InitializeElements();
        return View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Called inside the validation context of SaveNeed; the default adds no nodes.
    /// </summary>
    protected virtual void AddValidationNodesForSaveNeed()
{

}

        
    #endregion
    #region Button Actions
    
            // Generic/Custom CustomActionInputTypeControllerBase Input (FormData) 
    public ActionResult CheckUseAppContactChanged(FormCollection frmData)
    {
        // Handles a change of the use application contact option: the form data is applied as in
        // SaveNeed, but no validation runs before the credit and meta action steps.
        if (!ModelStorageEnabled && this.Model == null)
            this.InitializeModel();

        this.UpdateValueNodes(frmData);

        this.FormUpdateReferenceDataVersionNorm();

        // Stays empty for Ajax requests when credits or the before meta action fail.
        ActionResult retVal = new EmptyResult();

        if (this.HasCreditsToPerformAction("AddNeedSupport.CheckUseAppContactChanged"))
        {
            if (this.ExecuteBeforeActionMetaAction("CheckUseAppContactChanged"))
            {
                // The meta action name and the credit key must match the strings checked above for
                // the pipeline to account this action.
                retVal = this.CheckUseAppContactChangedInternal(frmData);
                this.ExecuteAfterActionMetaAction("CheckUseAppContactChanged");

        if (this.IsActionSuccesful())
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNeedSupport.CheckUseAppContactChanged", CONTROLLER_NAME, "BusinessLine");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CheckUseAppContactChanged");

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            this.AddCreditsInsufficientMessage();

            if (!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();
                retVal = View(this.ViewName, this.Model);
            }
        }

        return retVal;
    }

    /// <summary>
    /// The default re-renders the screen with the updated model; overrides supply the real response
    /// to the change.
    /// </summary>
    protected virtual ActionResult CheckUseAppContactChangedInternal(FormCollection frmData)
    {
        this.InitializeElements();
        return View(this.ViewName, this.Model);
    }

        
            // Generic/Custom CustomActionInputTypeControllerBase Input (FormData) 
    public ActionResult ValidationListConfirmPlan(FormCollection frmData)
    {
        // Target of the Confirm button's Ajax postback; applies the posted form values before
        // running the shared action steps.
        if (!ModelStorageEnabled && this.Model == null)
            this.InitializeModel();

        this.UpdateValueNodes(frmData);

        this.FormUpdateReferenceDataVersionNorm();

        ActionResult retVal = new EmptyResult();

        // Uses the same service action key that was linked to the Confirm button when it was
        // built.
        if (this.HasCreditsToPerformAction("AddNeedSupport.ValidationListConfirmPlan"))
        {
            if (this.ExecuteBeforeActionMetaAction("ValidationListConfirmPlan"))
            {
                retVal = this.ValidationListConfirmPlanInternal(frmData);
                this.ExecuteAfterActionMetaAction("ValidationListConfirmPlan");

        // Credits are taken only after a successful Internal run, under ScreenCode plus
        // ".AddNeedSupport.ValidationListConfirmPlan".
        if (this.IsActionSuccesful())
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNeedSupport.ValidationListConfirmPlan", CONTROLLER_NAME, "BusinessLine");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("ValidationListConfirmPlan");

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            this.AddCreditsInsufficientMessage();

            if (!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();
                retVal = View(this.ViewName, this.Model);
            }
        }

        return retVal;
    }
    

    /// <summary>
    /// Default action for (for class AddNeedSupportController)
    /// </summary>
    protected virtual ActionResult ValidationListConfirmPlanInternal(FormCollection frmData)
    {
        // The default renders the view again; the confirmation itself is left to overrides.
        this.InitializeElements();
        return View(this.ViewName, this.Model);
    }

    #endregion

    /// <summary>
    /// Does nothing by default; nothing here calls it, so form data reaches the model through
    /// UpdateValueNodes.
    /// </summary>
    public virtual void FillModelWithFormFormData(FormCollection frmData)
    {
        
    }

    /// <summary>
    /// Function to update value nodes from reference data and initiator
    /// </summary>
    private void FormUpdateReferenceDataVersionNorm()
    {
    }
    
    /// <summary>
    /// Function to update extensible attributes
    /// </summary>
    private void FormExtensibleAttributesUpdate()
    {
    }

    #region Form Bound Actions and Static Methods
    #region CreateNEED Action

    /// <summary>
    /// Internal Action for CustomAction CreateNEED
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    [AcceptVerbs(HttpVerbs.Get)]
    
    public ActionResult CreateNEED(long? id)
    {
        // Keeps the requested id in a field so ProcessCreateNEEDBoundArguments and later steps can
        // read it; a null id is stored as it is.
        _createNEEDId = id;
        
        // The perspective, bound arguments and context URL are set only when model storage is
        // enabled.
        if (ModelStorageEnabled)
        {
            // Switching to CreateNEED makes the placeholder methods return the CreateNEED title
            // texts.
            this.Model.CurrentPerspective_AddNeed = Models.AnnualPurchasingPlanEditAddNeedPerspectiveEnum.CreateNEED;

            this.ProcessCreateNEEDBoundArguments();
            this.UpdateCurrentContextUrl();
        }

        // With no model there is nothing to show, so the modal is closed and no credit or meta
        // action step runs.
        if (this.Model == null)
            return this.CloseModal();

        ActionResult retVal = new EmptyResult();

        if (this.HasCreditsToPerformAction("AddNeedSupport.CreateNEED"))
        {
            if (this.ExecuteBeforeActionMetaAction("CreateNEED"))
            {
                // CreateNEEDInternal also initializes view actions, which the form actions above
                // do not do.
                retVal = this.CreateNEEDInternal();
                this.ExecuteAfterActionMetaAction("CreateNEED");

	    if (this.IsActionSuccesful())
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNeedSupport.CreateNEED", CONTROLLER_NAME, "BusinessLine");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("CreateNEED");

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            // Out of credits: the message is added and, outside Ajax, the view is rendered with
            // it.
            this.AddCreditsInsufficientMessage();

            if (!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();
                retVal = View(this.ViewName, this.Model);
            }
        }

        return retVal;
    }

    /// <summary>
    /// Default action for (for controller AddNeedSupportController)
    /// </summary>
    protected virtual ActionResult CreateNEEDInternal()
    {
        // Elements first, then view actions, so the actions are set up after the elements they
        // belong to.
        this.InitializeElements();

        this.InitializeViewActions();

        return View(this.ViewName, this.Model);
    }
    
    /// <summary>
    /// Hook run only when model storage is enabled; it can read the id stored in _createNEEDId.
    /// </summary>
    protected virtual void ProcessCreateNEEDBoundArguments()
    {
    }


    #endregion

    #region SelectCategory Action

    /// <summary>
    /// Internal Action for CustomAction SelectCategory
    /// </summary>
    /// <param name="popupModelKey"></param>
    /// <returns></returns>
    [AcceptVerbs(HttpVerbs.Get)]
    
    public ActionResult SelectCategory(string popupModelKey)
    {
        // Stores the popup model key before the storage check, so it is set even when storage is
        // off.
        _selectCategoryPopupModelKey = popupModelKey;
        
        // Unlike CreateNEED, no perspective is set here; only the bound arguments and the context
        // URL are updated.
        if (ModelStorageEnabled)
        {

            this.ProcessSelectCategoryBoundArguments();
            this.UpdateCurrentContextUrl();
        }

        // A missing model closes the modal before any credit check.
        if (this.Model == null)
            return this.CloseModal();

        ActionResult retVal = new EmptyResult();

        if (this.HasCreditsToPerformAction("AddNeedSupport.SelectCategory"))
        {
            if (this.ExecuteBeforeActionMetaAction("SelectCategory"))
            {
                // The category selection view is produced by SelectCategoryInternal; the after
                // meta action runs after it.
                retVal = this.SelectCategoryInternal();
                this.ExecuteAfterActionMetaAction("SelectCategory");

	    // Credit accounting key: ScreenCode plus ".AddNeedSupport.SelectCategory", used only on
	    // success.
	    if (this.IsActionSuccesful())
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AddNeedSupport.SelectCategory", CONTROLLER_NAME, "BusinessLine");
            }
            else
            {
                this.AddExecuteBeforeActionFailedMessage("SelectCategory");

                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    retVal = View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            this.AddCreditsInsufficientMessage();

            if (!this.Request.IsAjaxRequest())
            {
                this.InitializeElements();
                retVal = View(this.ViewName, this.Model);
            }
        }

        return retVal;
    }
    
    /// <summary>
    /// Default action for (for controller AddNeedSupportController)
    /// </summary>
    protected virtual ActionResult SelectCategoryInternal()
    {
        // Same order as CreateNEEDInternal: elements, then view actions, then the view.
        this.InitializeElements();
        this.InitializeViewActions();
        return View(this.ViewName, this.Model);
    }

    /// <summary>
    /// Runs only with model storage enabled; it can read the key stored in
    /// _selectCategoryPopupModelKey.
    /// </summary>
    protected virtual void ProcessSelectCategoryBoundArguments()
    {

    }

    #endregion


    #endregion

}
}
