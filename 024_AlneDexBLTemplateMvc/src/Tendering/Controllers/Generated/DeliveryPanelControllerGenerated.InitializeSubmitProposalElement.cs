/*
 * Builds the delivery panel's submit-proposal button, runs element initialization, clears cached
 * element references, fills unset model values with defaults, and exposes the panel's form and GET
 * actions. Every action runs the same gate: check credits, run the before-action meta action, run
 * the virtual internal handler, run the after-action meta action, and record a credited view only
 * when the action succeeded. When the credit check or the before-action check fails, a message is
 * added, and only non-Ajax requests get the full view back; Ajax requests get an empty result.
 * Index builds and stores the model in a fixed order when model storage is on. Page id, package id
 * and hyperlink are derived from the model's init action and perspective.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;

    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    using AlneDex.BLTemplate.Services.Contracts.Common;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System.Collections.Generic;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.CommonBusiness.Services.Contracts.Common;
    using AlneDex.Services.Marketplace.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Model;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Texts;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Model;
    using Fenlalio.CommonLibrary.MvcBase.Logging;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;

    public abstract partial class DeliveryPanelControllerGenerated: BusinessLineControllerBase<DeliveryPanelModel>
    {
        
        //===========================================================================
        /// <summary>Element initializer for <see cref='_btnSubmitProposal'/> MVCViewButton </summary>
        ///<remarks> 
        /// No localization information is available for this element!</remarks>
        //===========================================================================
        
        public virtual void InitializeSubmitProposalElement()
        {
        // The button is built lazily and only once: while _btnSubmitProposal holds an element,
        // this method does nothing, so the model-dependent settings below are fixed until
        // CleanElements sets the field back to null.
        if(_btnSubmitProposal == null)
          {
            // ------------- Find localized strings---------------//
    
            var text_ = new StringValueWrapper("Submit Proposals");

            ////////// Element  ///////
            MVCViewButton element = new MVCViewButton("BusinessLine.Tendering.DeliveryPanel.btnSubmitProposal");
            element.Controller = this;
            element.Id = "btnSubmitProposal";
            element.CssClass = "btn btn-sm btn-main";
            // Visibility is wrapped in a lambda, so Model is read when the wrapper is evaluated
            // rather than now. ContractNoticeCanSubmit is a nested wrapper, hence Value.Value. The
            // button shows only when that value is set and equals boxed true; unset or false hides
            // it.
            element.IsVisible = new DelegateValueWrapper<bool?>(() => Model.ContractNoticeCanSubmit.HasValue && object.Equals(Model.ContractNoticeCanSubmit.Value.Value, true));

            // Enabled state, unlike visibility, is computed once here from the current model. Both
            // CanSubmit and DisclaimerAgreement must be set and true. For example, CanSubmit true
            // with DisclaimerAgreement false gives a disabled button, and an unset
            // DisclaimerAgreement also disables it, because it gets no default in
            // SetModelDefaultValues.
            element.IsEnabled = Model.CanSubmit.HasValue && object.Equals(Model.CanSubmit.Value.Value, true) && Model.DisclaimerAgreement.HasValue && object.Equals(Model.DisclaimerAgreement.Value.Value, true);
            // This reads the container field as it stands instead of calling its initializer, so
            // the buttons container must already be built for the button to get a parent. If the
            // field is null or is not an MVCViewElement, the as-cast leaves ParentElement null.
            element.ParentElement = _divButtonsContainer as MVCViewElement;
            
            // Trigger localized descriptions
            element.HelpText = text_;
            element.Title = text_;
            element.Text = text_;
            
            // The element is cached in the field before the remaining steps, which read and change
            // it through _btnSubmitProposal.
            _btnSubmitProposal = element;
    
            // Convert sentence element.Text to sentences templates if it's an ResourceStringFormat, so it can be rendered inside the client.
            if (_btnSubmitProposal.Text is StringFormatValueWrapper)
            {
                List<object> sentences = new List<object>();
                StringFormatValueWrapper formattableText = _btnSubmitProposal.Text as StringFormatValueWrapper;
    
                foreach (IValueWrapper<string> item in formattableText.Values)
                {
                    // Each format value becomes an anonymous object with an empty name, and unset
                    // values become empty strings. For example, values "A" and an unset one give
                    // [{name:"",value:"A"},{name:"",value:""}].
                    sentences.Add(new { name = string.Empty, value = item.HasValue ? item.Value : string.Empty });
                }
                
                // The list is serialized for use inside an HTML attribute and stored as
                // data-sentencevalues on the button.
                _btnSubmitProposal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentences);
            }
    
            // ------------- Button on click trigger ---------------//
            MVCViewElementTriggerCollection triggers_ = _btnSubmitProposal.OnClick;

            // Clicking calls the Submit action of the DeliveryPanel controller in this area with
            // an Ajax GET request, and BlockForm is set so the form is blocked while the call
            // runs.
            MVCViewElementCallActionTrigger ctrigger_ = new MVCViewElementCallActionTrigger();
            ctrigger_.AreaName = AREA_NAME;
            ctrigger_.ControllerName = "DeliveryPanel";
            ctrigger_.ActionName = "Submit";
            ctrigger_.UseAjax = true;
            ctrigger_.BlockForm = true;
            ctrigger_.Method = HttpVerbs.Get;
            triggers_.Add(ctrigger_);
            
            // Add Permission Attribute
            
            List<string> actions_ = new List<string>();

            // Adds one "DeliveryPanel.Submit" entry per proposal to submit, so the permission and
            // cost check sees the whole batch: with ToSubmit at 3 the list holds the action three
            // times, and with 0 or less, or no value, it stays empty.
            for (int i = 0; Model.ToSubmit.HasValue && i < Model.ToSubmit.Value.Value; i++)
                actions_.Add("DeliveryPanel.Submit");

            // This runs after the click trigger has been registered, so the button handed over
            // already carries its Submit trigger.
            GetServiceActionConfiguration(actions_, _btnSubmitProposal);
        }
        }

        
        //===========================================================================
        /// <summary>
        /// Executes element initializers in current UI controller. This method is generated by <see cref='CodeGenerator'/><para/>
        /// </summary>
        //===========================================================================
        public override  void InitializeElements()
        {
            // Base elements are initialized first and the page content second.
            // OnAfterInitializeElements runs last, so it sees every element built by the two calls
            // before it.
            base.InitializeElements();

            //========= Initializes Page Content
            InitializeContentElement();

            OnAfterInitializeElements();
        }
        //===========================================================================
        /// <summary>
        /// Initializes model perspective placeholder values. This method is generated by <see cref='CodeGenerator'/><para/>
        /// </summary>
        /// <param name="key">The placeholder key</param>
        /// <param name="element">The element that will have its placeholders initialized</param>
        /// <returns>The placeholder value, if any</returns>
        //===========================================================================
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			// This returns null for every key and element, meaning no perspective placeholder
			// value is supplied unless an override provides one.
			IValueWrapper<string> result = null;
            return result;
		}

        //===========================================================================
        /// <summary>
        /// Initializes model perspective placeholder help texts. This method is generated by <see cref='CodeGenerator'/><para/>
        /// </summary>
        /// <param name="key">The placeholder key</param>
        /// <returns>The placeholder help text, if any</returns>
        //===========================================================================
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			// Like the value initializer, this yields null for any key, so placeholders get no
			// help text unless an override provides one.
			IValueWrapper<string> result = null;
            return result;
		}

        //===========================================================================
        /// <summary>
        /// Initializes model perspective placeholder tool tips. This method is generated by <see cref='CodeGenerator'/><para/>
        /// </summary>
        /// <param name="key">The placeholder key</param>
        /// <returns>The placeholder tool tip, if any</returns>
        //===========================================================================
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			// The tool tip hook also returns null for every key; overrides are the only source of
			// placeholder tool tips.
			IValueWrapper<string> result = null;
            return result;
		}
        /// <summary>
        /// Removes all references to elements, so next time it will be created again when accessed. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        protected  virtual void CleanElements()
		{
			// Each cached element reference is set to null, so every lazy initializer that checks
			// its field builds a fresh element on its next call. This is how a rebuilt view picks
			// up model changes in values computed at build time, such as the submit button's
			// enabled state.
			_frmContent = null;
			_fdsReplyingAuthority = null;
			_fdsReplyingAuthorityCtzReplyingCompanyContentZone = null;
			_fdsVariantProposals = null;
			_divVariantProposalsDiv = null;
			_lblAllowsVariantProposals = null;
			_divVariantProposalsDivLblLabel1 = null;
			_spnAllowsVariantProposalsAnswer = null;
			_spnProposalsCounters = null;
			_fdsProposalsReadyForSubmission = null;
			_divProposalsReadyForSubmissionMain = null;
			_fdsTermsOfProposal = null;
			_divTermsOfProposalDescription = null;
			_litDisclaimer1 = null;
			_divAgreeTermsOfProposal = null;
			_chkCheckBoxAgreeP3Gen = null;
			_spnSpanAgree1 = null;
			_lnkTermsOfProposalModalLink = null;
			_spnSpanAgree2 = null;
			_divTimestampsForSubmission = null;
			_spnTimestampBalanceMessage = null;
			_divTotalTimestamps = null;
			_spnTimestampBalance = null;
			_divTimestampsForSubmissionBrkTSMB1 = null;
			_spnTimestampMessage = null;
			_brkTSMB2 = null;
			_spnBuyTimestampsLink = null;
			_divButtonsContainer = null;
			_btnCancelButton = null;
			// Clearing the submit button lets InitializeSubmitProposalElement run its body again
			// and recompute IsEnabled and the submit count from the current model.
			_btnSubmitProposal = null;
		}

		//===========================================================================
        /// <summary>
        /// Sets default values for the model, if they are not loaded by event bindings This method is generated by <see cref='CodeGenerator'/><para/>
        /// </summary>
        //===========================================================================
        protected override void SetModelDefaultValues()
        {     
            // Each default is applied only when the value is unset, so values already loaded by
            // bindings are kept. For example, an unset TimestampsToUse becomes 0, while a bound 5
            // stays 5.
            if(!Model.TimestampsToUse.HasValue)
                Model.TimestampsToUse.Value = 0;

            if(!Model.AllowVariantProposals.HasValue)
                Model.AllowVariantProposals.Value = false;

            if(!Model.HasAmendments.HasValue)
                Model.HasAmendments.Value = false;

            if(!Model.TotalProposalsReadyToSubmit.HasValue)
                Model.TotalProposalsReadyToSubmit.Value = 0;

            if(!Model.TotalProposalsInEdition.HasValue)
                Model.TotalProposalsInEdition.Value = 0;

            if(!Model.TimestampBalance.HasValue)
                Model.TimestampBalance.Value = 0;

            if(!Model.HasExecutionTime.HasValue)
                Model.HasExecutionTime.Value = false;

            if(!Model.CheckTimestampBalance.HasValue)
                Model.CheckTimestampBalance.Value = false;

            // CanSubmit defaults to false, so the submit button stays disabled unless a binding or
            // handler sets it to true. DisclaimerAgreement, ContractNoticeCanSubmit and ToSubmit
            // get no default here and stay unset until set elsewhere.
            if(!Model.CanSubmit.HasValue)
                Model.CanSubmit.Value = false;
        }
		/// <summary>
		/// Instantiates general model values and calls its init method. This method is generated by <see cref='CodeGenerator'/>.<para/>
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}
        
        
        //===========================================================================
        //##### DisclaimerAgreementChange 
        //===========================================================================
        public ActionResult DisclaimerAgreementChange(FormCollection frmData)
        {
            // A new model is created here only when model storage is off and no model exists. With
            // storage on, this action creates no model.
            if(!ModelStorageEnabled && Model == null)
            {
               InitializeModel();
            }
            // The posted form values are written into the model before the credit and
            // before-action checks, so those checks and the internal handler see the submitted
            // values, such as the new disclaimer checkbox state.
            UpdateValueNodes(frmData);
            // This call has an empty body, so it currently has no effect on the model.
            ContentUpdateReferenceDataVersionNorm();
            
            // The empty result is what Ajax callers receive when the credit check or the
            // before-action check fails.
            ActionResult result = new EmptyResult();
            
            // The credit check uses the key "DeliveryPanel." plus the action name; the credit
            // recorded on success uses a different key that is also prefixed with ScreenCode.
            if(HasCreditsToPerformAction("DeliveryPanel.DisclaimerAgreementChange"))
            {
                if(ExecuteBeforeActionMetaAction("DisclaimerAgreementChange") == true)
                {
                    result = DisclaimerAgreementChangeInternal(frmData);
                        
                    // The after-action meta action runs whatever the internal handler returned,
                    // and before success is checked.
                    ExecuteAfterActionMetaAction("DisclaimerAgreementChange");
                        
                    if(IsActionSuccesful())
                    {               
                        // A credited view is recorded only when IsActionSuccesful reports success,
                        // so a failed action costs no view credit.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeliveryPanel.DisclaimerAgreementChange", "DeliveryPanel", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("DisclaimerAgreementChange");
                    
                    // After a failed before-action check, non-Ajax requests get the whole view
                    // rebuilt so the added message can be shown; Ajax requests keep the empty
                    // result.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName,Model);
                    }
                }
            }
            else
            {
                // When credits are lacking, the internal handler and both meta actions are skipped
                // entirely.
                this.AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName,Model);
                }
            }
            return result;
        }

        //===========================================================================
        protected virtual ActionResult DisclaimerAgreementChangeInternal(FormCollection frmData)
        {
            // Elements are rebuilt for the updated model. The submit button's IsEnabled is
            // recomputed only if its field was cleared first, because its initializer returns
            // early while the field is set.
            InitializeElements();
            return View(ViewName,Model);
        }
        
        //===========================================================================
        //##### ProposalActionChanged 
        //===========================================================================
        public ActionResult ProposalActionChanged(FormCollection frmData)
        {
            // This follows the same gate as DisclaimerAgreementChange: form data is applied,
            // credits are checked under "DeliveryPanel.ProposalActionChanged", and then the meta
            // actions and the internal handler run in order.
            if(!ModelStorageEnabled && Model == null)
            {
               InitializeModel();
            }
            UpdateValueNodes(frmData);
            ContentUpdateReferenceDataVersionNorm();
            
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("DeliveryPanel.ProposalActionChanged"))
            {
                if(ExecuteBeforeActionMetaAction("ProposalActionChanged") == true)
                {
                    // The internal handler's result is returned only when both the credit check
                    // and the before-action check pass.
                    result = ProposalActionChangedInternal(frmData);
                        
                    ExecuteAfterActionMetaAction("ProposalActionChanged");
                        
                    if(IsActionSuccesful())
                    {               
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeliveryPanel.ProposalActionChanged", "DeliveryPanel", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ProposalActionChanged");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName,Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName,Model);
                }
            }
            return result;
        }

        //===========================================================================
        protected virtual ActionResult ProposalActionChangedInternal(FormCollection frmData)
        {
            // The default handler only rebuilds elements and renders the panel view with the model
            // updated from the form.
            InitializeElements();
            return View(ViewName,Model);
        }
        
        //===========================================================================
        
        public virtual void FillModelWithContentFormData(FormCollection frmData)
        {
        }
        
        //===========================================================================
        private void ContentUpdateReferenceDataVersionNorm()
        {
        }
        //===========================================================================
        /// <summary>
        /// Update extensible values. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        //===========================================================================
        private void ContentExtensibleAttributesUpdate()
        {
        }
        /// <summary>
        /// Create the model from scratch. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        /// <returns>Instance to be set in the controller to build the view</returns>
        protected override DeliveryPanelModel CreateModel()
        {
            // This passes _currentPerspective straight through. Index, by contrast, substitutes
            // the Default perspective when _currentPerspective is null.
            return new DeliveryPanelModel(
				DeliveryPanelInitActionEnum.Index
				,_currentPerspective
            );
        }
        /// <summary>
        /// Completes the model with controller specific information. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        /// <param name="opportunityDossierUniqueIdentifier"></param>
        /// <param name="timeZoneCode"></param>
        /// <param name="externalProposalUniqueIdentifier"></param>
        //--------- Generated code calling model method
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string opportunityDossierUniqueIdentifier,string timeZoneCode,string externalProposalUniqueIdentifier)
        {
            // The query arguments are stored in fields before the model is built, so
            // ProcessIndexBoundArguments and later steps can read them.
            _indexOpportunityDossierUniqueIdentifier = opportunityDossierUniqueIdentifier;
            _indexTimeZoneCode = timeZoneCode;
            _indexExternalProposalUniqueIdentifier = externalProposalUniqueIdentifier;
            //------- Check if model must be stored
            if(ModelStorageEnabled)
            {
                // The order matters here: the before hook, construction, the after hook, attribute
                // setup, argument binding, then defaults, so defaults only fill values that
                // binding left unset, and finally the context URL is updated from the finished
                // model.
                BeforeModelInstanciation();
                
                // A null current perspective is replaced by DeliveryPanelPerspectiveEnum.Default,
                // so the stored model always has a perspective.
                Model = new DeliveryPanelModel(
                    DeliveryPanelInitActionEnum.Index,
                    _currentPerspective != null ? (DeliveryPanelPerspectiveEnum)_currentPerspective:(DeliveryPanelPerspectiveEnum)DeliveryPanelPerspectiveEnum.Default
                );
                
                AfterModelInstanciation();

                InitializeModelAttributes();
                // ------------- BindArguments method call ---------------//
                ProcessIndexBoundArguments();
                
                // Defaults run after argument binding; calling them earlier would let binding
                // overwrite them, and a value left unset by binding would still be defaulted.
                SetModelDefaultValues();
                
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            // When storage is off, the model is not rebuilt here, and the gate runs against
            // whatever Model already holds.
            if(HasCreditsToPerformAction("DeliveryPanel.Index"))
            {
                if(ExecuteBeforeActionMetaAction("Index") == true)
                {

                    // IndexInternal builds the model data and the view; the meta actions and the
                    // credit recording around it match the other actions.
                    result = IndexInternal();
                        
                    ExecuteAfterActionMetaAction("Index");
                        
                    if(IsActionSuccesful())
                    {               
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeliveryPanel.Index", "DeliveryPanel", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Index");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName,Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName,Model);
                }
            }
            return result;
        }

        //===========================================================================
        //##### Index 
        //===========================================================================
        //--------- External call (within this same module)
        protected virtual ActionResult IndexInternal()
        {
            // The model is initialized before the redirect check, so a redirect requested during
            // InitModel is honored with an empty result, and no elements or view are built.
            InitModel();   
            
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            // With AvoidInitializingElements set, the view is still returned, but neither elements
            // nor view actions are built for it.
            if(!AvoidInitializingElements)
            {
                InitializeElements();
                InitializeViewActions();
            }
            
            return View(ViewName, Model);
        }
        //===========================================================================
        /// <summary>
        /// Process arguments passed for Index method. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        //===========================================================================
        //##### Index 
        //===========================================================================
        protected virtual void ProcessIndexBoundArguments()
        {
        }

        //##### Index
        protected virtual string GetIndexHyperLink()
        {
            // The link is the fixed Index route plus one Perspective query argument. For a
            // perspective value X, the result is "Tendering/DeliveryPanel/Index?Perspective=X",
            // using the value's string form.
            StringBuilder link = new StringBuilder();
            link.Append("Tendering/DeliveryPanel/Index");
            link.AppendFormat("?{0}={1}","Perspective",Model.CurrentPerspective);
            return link.ToString();
        }
        protected override string GetHyperLink()
        {
            string result = null;
            if(Model!=null)
            {
                // Only the Index init action produces a link; any other init action, or a missing
                // model, returns null.
                switch (Model.InitAction)
                {
                    case DeliveryPanelInitActionEnum.Index:
                        result = GetIndexHyperLink();
                        break;
                    default:
                        break;
                }
            }
            return result;
        }
        protected override string GetPageId()
        {
            string result = null;
            if (Model != null) 
            {
                // Only the Default perspective is mapped, so any other perspective leaves the page
                // id null.
                switch ((DeliveryPanelPerspectiveEnum)Model.CurrentPerspective)
                {
					case DeliveryPanelPerspectiveEnum.Default:
                        result = "10006739";
                        break;					
                }
            }
            else 
            {
                // Without a model, the same page id as the Default perspective is returned.
                result = "10006739";
            }
            
            return result;
        }
        
        /// <summary>
        /// Unlike the page id, the package id is null when there is no model or when the
        /// perspective is not Default.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null) 
            {
                switch ((DeliveryPanelPerspectiveEnum)Model.CurrentPerspective)
                {
					case DeliveryPanelPerspectiveEnum.Default:
                        result = "tendering.10006739";
                        break;					
                }
            }
            
            return result;
        }
        /// <summary>
        /// Completes the model with controller specific information. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        /// <param name="uniqueIdentifier"></param>
        //--------- Generated code calling model method
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CloseModalAndRedirect(string uniqueIdentifier)
        {
            // The identifier is stored for the bound-argument hook. This action never builds a
            // model; with storage on, it only processes bound arguments and updates the context
            // URL.
            _closeModalAndRedirectUniqueIdentifier = uniqueIdentifier;
            //------- Check if model must be stored
            if(ModelStorageEnabled)
            {
                // ------------- BindArguments method call ---------------//
                ProcessCloseModalAndRedirectBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            // The credit key and meta-action name are both "CloseModalAndRedirect", following the
            // shared action gate.
            if(HasCreditsToPerformAction("DeliveryPanel.CloseModalAndRedirect"))
            {
                if(ExecuteBeforeActionMetaAction("CloseModalAndRedirect") == true)
                {

                    result = CloseModalAndRedirectInternal();
                        
                    ExecuteAfterActionMetaAction("CloseModalAndRedirect");
                        
                    if(IsActionSuccesful())
                    {               
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeliveryPanel.CloseModalAndRedirect", "DeliveryPanel", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("CloseModalAndRedirect");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName,Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName,Model);
                }
            }
            return result;
        }

        //===========================================================================
        //##### CloseModalAndRedirect 
        //===========================================================================
        //--------- External call (within this same module)
        protected virtual ActionResult CloseModalAndRedirectInternal()
        {
            // The default handler rebuilds elements and view actions and renders the panel view;
            // as a virtual method, it can be overridden.
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        //===========================================================================
        /// <summary>
        /// Process arguments passed for CloseModalAndRedirect method. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        //===========================================================================
        //##### CloseModalAndRedirect 
        //===========================================================================
        protected virtual void ProcessCloseModalAndRedirectBoundArguments()
        {
        }
        /// <summary>
        /// Completes the model with controller specific information. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        //--------- Generated code calling model method
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToStoreMagement()
        {
            // This action takes no arguments and does no model storage or context URL work before
            // the gate, unlike the other GET actions.
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("DeliveryPanel.RedirectToStoreMagement"))
            {
                if(ExecuteBeforeActionMetaAction("RedirectToStoreMagement") == true)
                {

                    result = RedirectToStoreMagementInternal();
                        
                    ExecuteAfterActionMetaAction("RedirectToStoreMagement");
                        
                    if(IsActionSuccesful())
                    {               
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeliveryPanel.RedirectToStoreMagement", "DeliveryPanel", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("RedirectToStoreMagement");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName,Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName,Model);
                }
            }
            return result;
        }

        //===========================================================================
        //##### RedirectToStoreMagement 
        //===========================================================================
        //--------- External call (within this same module)
        protected virtual ActionResult RedirectToStoreMagementInternal()
        {
            // The default body builds elements and view actions, then renders the panel view with
            // the current model.
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        /// <summary>
        /// Completes the model with controller specific information. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        /// <param name="uniqueIdentifier"></param>
        //--------- Generated code calling model method
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeSubmissionType(string uniqueIdentifier)
        {
            // As in CloseModalAndRedirect, the identifier is stored in a field and no model is
            // created; with storage on, only the bound arguments and the context URL are
            // processed.
            _changeSubmissionTypeUniqueIdentifier = uniqueIdentifier;
            //------- Check if model must be stored
            if(ModelStorageEnabled)
            {
                // ------------- BindArguments method call ---------------//
                ProcessChangeSubmissionTypeBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            // The gate uses "DeliveryPanel.ChangeSubmissionType" for the credit check and
            // "ChangeSubmissionType" for both meta actions.
            if(HasCreditsToPerformAction("DeliveryPanel.ChangeSubmissionType"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeSubmissionType") == true)
                {

                    result = ChangeSubmissionTypeInternal();
                        
                    ExecuteAfterActionMetaAction("ChangeSubmissionType");
                        
                    if(IsActionSuccesful())
                    {               
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".DeliveryPanel.ChangeSubmissionType", "DeliveryPanel", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangeSubmissionType");
                    
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName,Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName,Model);
                }
            }
            return result;
        }

        //===========================================================================
        //##### ChangeSubmissionType 
        //===========================================================================
        //--------- External call (within this same module)
        protected virtual ActionResult ChangeSubmissionTypeInternal()
        {
            // The default handler rebuilds elements and view actions and renders the panel view;
            // when it is overridden, the gate around it stays the same.
            InitializeElements();
            InitializeViewActions();
            
            return View(ViewName, Model);
        }
        //===========================================================================
        /// <summary>
        /// Process arguments passed for ChangeSubmissionType method. This method is generated by <see cref='CodeGenerator'/>.<para/>
        /// </summary>
        //===========================================================================
        //##### ChangeSubmissionType 
        //===========================================================================
        protected virtual void ProcessChangeSubmissionTypeBoundArguments()
        {
        }
    }
}
