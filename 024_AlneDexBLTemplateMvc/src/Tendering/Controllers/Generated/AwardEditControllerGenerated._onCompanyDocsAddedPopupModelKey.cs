namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcBase.MetaModel;
    using Fenlalio.CommonLibrary.MetaModels.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewModels;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Infrastructure;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Common;

    
    /// <summary>
    /// Controller generated for the builtin screen "AwardEdit".
    /// </summary>
    public abstract partial class AwardEditControllerGenerated : ProcedureDocumentControllerBase<AwardEditModel>
    {
        # region Local properties
        /// <summary>
        /// Local property containing the value for the incoming "popupModelKey" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "popupModelKey" bound property
        /// </summary>
        private string _onCompanyDocsAddedPopupModelKey;
        /// <summary>
        /// Local property containing the value for the incoming "popupModelKey" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "popupModelKey" bound property
        /// </summary>
        private string _onPreliminaryReportCompanyDocsAddedPopupModelKey;
        /// <summary>
        /// Local property containing the value for the incoming "popupModelKey" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "popupModelKey" bound property
        /// </summary>
        private string _onFinalReportCompanyDocsAddedPopupModelKey;
        /// <summary>
        /// Local property containing the value for the incoming "id" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "id" bound property
        /// </summary>
        private System.Nullable<long> _removeFRDocumentId;
        /// <summary>
        /// Local property containing the value for the incoming "docUniqueIdentifier" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "docUniqueIdentifier" bound property
        /// </summary>
        private string _redirectToReplyAnalysisEditInNewWindowDocUniqueIdentifier;
        /// <summary>
        /// Local property containing the value for the incoming "docUniqueIdentifier" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "docUniqueIdentifier" bound property
        /// </summary>
        private string _contractsManagementInNewWindowDocUniqueIdentifier;
        /// <summary>
        /// Local property containing the value for the incoming "awardUniqueIdentifier" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "awardUniqueIdentifier" bound property
        /// </summary>
        private string _contractsManagementInNewWindowAwardUniqueIdentifier;
        /// <summary>
        /// Local property containing the value for the incoming "buyerDossierUniqueIdentifier" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "buyerDossierUniqueIdentifier" bound property
        /// </summary>
        private string _contractsManagementInNewWindowBuyerDossierUniqueIdentifier;
        /// <summary>
        /// Local property containing the value for the incoming "prevCtxLbl" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "prevCtxLbl" bound property
        /// </summary>
        private string _contractsManagementInNewWindowPrevCtxLbl;
        /// <summary>
        /// Local property containing the value for the incoming "prevCtxUrl" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "prevCtxUrl" bound property
        /// </summary>
        private string _contractsManagementInNewWindowPrevCtxUrl;
        /// <summary>
        /// Local property containing the value for the incoming "partQualificationId" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "partQualificationId" bound property
        /// </summary>
        private System.Nullable<long> _qualifyYesNoPartQualificationId;
        /// <summary>
        /// Local property containing the value for the incoming "gridIdx" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "gridIdx" bound property
        /// </summary>
        private string _qualifyYesNoGridIdx;
        /// <summary>
        /// Local property containing the value for the incoming "selectionValue" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "selectionValue" bound property
        /// </summary>
        private System.Nullable<bool> _qualifyYesNoSelectionValue;
        /// <summary>
        /// Local property containing the value for the incoming "value" argument/model member
        /// Use this only if you did not regenerate this controller after adding custom "value" bound property
        /// </summary>
        private System.Nullable<bool> _onUniqueContractBySupplierChangedValue;
        # endregion
        
        # region Common overrides

        # endregion
        
        /// <summary>
        /// Generated handler for the builtin procedure document operation (component event) "OnCompanyDocsAdded".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <param name="popupModelKey">String value holding the popup model storage key</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnCompanyDocsAdded(string popupModelKey)
        {
            // Stored before the model storage check so an override of OnCompanyDocsAddedInternal
            // can still read the key when model storage is disabled and the Process hook is
            // skipped.
            _onCompanyDocsAddedPopupModelKey = popupModelKey;
            // The bound-argument hook and the context URL update run only with model storage on.
            // With it off, the incoming value reaches derived code only through the private field.
            if(ModelStorageEnabled)
            {
                ProcessOnCompanyDocsAddedBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            // Stays an EmptyResult when a check fails on an AJAX request, so such a request gets
            // an empty response instead of a rendered view.
            ActionResult result = new EmptyResult();
            
            // The credit check uses the key "AwardEdit.OnCompanyDocsAdded", without the ScreenCode
            // prefix that the credit record below adds.
            if(HasCreditsToPerformAction("AwardEdit.OnCompanyDocsAdded"))
            {
                // The action body runs only if the pre-action meta action returns true. A false
                // result skips both the body and the after-action meta action.
                if(ExecuteBeforeActionMetaAction("OnCompanyDocsAdded"))
                {
                    result = OnCompanyDocsAddedInternal();
                    // Runs after the body whether or not the body succeeded. Credit is recorded
                    // only after this call, so anything it does can still affect
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("OnCompanyDocsAdded");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Credit is recorded only when both checks passed and the action reports
                        // success. The key is ScreenCode + ".AwardEdit.OnCompanyDocsAdded", which
                        // gives "AwardEditIdentifier.AwardEdit.OnCompanyDocsAdded".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnCompanyDocsAdded", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnCompanyDocsAdded");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        // Only InitializeElements is called on this failure path, not
                        // InitializeViewActions, so the redisplayed view is built without a view
                        // action setup.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Adds the message and, for AJAX requests, returns the empty result, so the action
                // body never runs without credits.
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the builtin procedure document operation (component event) "OnCompanyDocsAdded".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult OnCompanyDocsAddedInternal()
        {
            // Elements are initialized before view actions. Overrides that rebuild the view should
            // keep this order.
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processor method (must be overriden in derived class) used to modify the arguments incoming from the client side before invoking the operation "OnCompanyDocsAdded". 
        /// Note: This method will be invoked only if model storing is enabled (determined by the value of the argument referenced by property 
        /// "ModelStorageEnabled" on the base class.
        /// </summary>
        protected virtual void ProcessOnCompanyDocsAddedBoundArguments()
        {
            }
        
        /// <summary>
        /// Generated handler for the builtin procedure document operation (component event) "OnPreliminaryReportCompanyDocsAdded".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <param name="popupModelKey">String value holding the popup model storage key</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnPreliminaryReportCompanyDocsAdded(string popupModelKey)
        {
            // Kept in a field so the Internal override can use it whether or not model storage is
            // enabled.
            _onPreliminaryReportCompanyDocsAddedPopupModelKey = popupModelKey;
            if(ModelStorageEnabled)
            {
                ProcessOnPreliminaryReportCompanyDocsAddedBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            // Same sequence as the other handlers: credit check, pre-action meta, body,
            // post-action meta, then the credit record on success.
            if(HasCreditsToPerformAction("AwardEdit.OnPreliminaryReportCompanyDocsAdded"))
            {
                if(ExecuteBeforeActionMetaAction("OnPreliminaryReportCompanyDocsAdded"))
                {
                    result = OnPreliminaryReportCompanyDocsAddedInternal();
                    ExecuteAfterActionMetaAction("OnPreliminaryReportCompanyDocsAdded");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key:
                        // "AwardEditIdentifier.AwardEdit.OnPreliminaryReportCompanyDocsAdded".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnPreliminaryReportCompanyDocsAdded", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnPreliminaryReportCompanyDocsAdded");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the builtin procedure document operation (component event) "OnPreliminaryReportCompanyDocsAdded".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult OnPreliminaryReportCompanyDocsAddedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processor method (must be overriden in derived class) used to modify the arguments incoming from the client side before invoking the operation "OnPreliminaryReportCompanyDocsAdded". 
        /// Note: This method will be invoked only if model storing is enabled (determined by the value of the argument referenced by property 
        /// "ModelStorageEnabled" on the base class.
        /// </summary>
        protected virtual void ProcessOnPreliminaryReportCompanyDocsAddedBoundArguments()
        {
            }
        
        /// <summary>
        /// Generated handler for the builtin procedure document operation (component event) "OnFinalReportCompanyDocsAdded".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <param name="popupModelKey">String value holding the popup model storage key</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnFinalReportCompanyDocsAdded(string popupModelKey)
        {
            // Kept in a field so the Internal override can use it whether or not model storage is
            // enabled.
            _onFinalReportCompanyDocsAddedPopupModelKey = popupModelKey;
            if(ModelStorageEnabled)
            {
                ProcessOnFinalReportCompanyDocsAddedBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            // Same sequence as the other handlers. Failure paths return an empty result for AJAX
            // requests.
            if(HasCreditsToPerformAction("AwardEdit.OnFinalReportCompanyDocsAdded"))
            {
                if(ExecuteBeforeActionMetaAction("OnFinalReportCompanyDocsAdded"))
                {
                    result = OnFinalReportCompanyDocsAddedInternal();
                    ExecuteAfterActionMetaAction("OnFinalReportCompanyDocsAdded");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key:
                        // "AwardEditIdentifier.AwardEdit.OnFinalReportCompanyDocsAdded".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnFinalReportCompanyDocsAdded", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnFinalReportCompanyDocsAdded");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the builtin procedure document operation (component event) "OnFinalReportCompanyDocsAdded".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult OnFinalReportCompanyDocsAddedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processor method (must be overriden in derived class) used to modify the arguments incoming from the client side before invoking the operation "OnFinalReportCompanyDocsAdded". 
        /// Note: This method will be invoked only if model storing is enabled (determined by the value of the argument referenced by property 
        /// "ModelStorageEnabled" on the base class.
        /// </summary>
        protected virtual void ProcessOnFinalReportCompanyDocsAddedBoundArguments()
        {
            }
        
        /// <summary>
        /// Generated handler for the builtin procedure document operation (component event) "RemoveFRDocument".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <param name="id">Value holding the value for the argument</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RemoveFRDocument(System.Nullable<long> id)
        {
            // The id may be null because binding leaves it unset when the request has no id.
            // Derived code reading _removeFRDocumentId has to handle null.
            _removeFRDocumentId = id;
            if(ModelStorageEnabled)
            {
                ProcessRemoveFRDocumentBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            // Same credit and meta-action sequence as the other handlers.
            if(HasCreditsToPerformAction("AwardEdit.RemoveFRDocument"))
            {
                if(ExecuteBeforeActionMetaAction("RemoveFRDocument"))
                {
                    result = RemoveFRDocumentInternal();
                    ExecuteAfterActionMetaAction("RemoveFRDocument");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key: "AwardEditIdentifier.AwardEdit.RemoveFRDocument".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RemoveFRDocument", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveFRDocument");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the builtin procedure document operation (component event) "RemoveFRDocument".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult RemoveFRDocumentInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processor method (must be overriden in derived class) used to modify the arguments incoming from the client side before invoking the operation "RemoveFRDocument". 
        /// Note: This method will be invoked only if model storing is enabled (determined by the value of the argument referenced by property 
        /// "ModelStorageEnabled" on the base class.
        /// </summary>
        protected virtual void ProcessRemoveFRDocumentBoundArguments()
        {
            }
        
        /// <summary>
        /// Generated handler for the builtin procedure document operation (component event) "RemoveFinalReportDocuments".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to POST requests.
        /// </remarks>
        /// <param name="grdFinalReportDocumentSelection">Selection values</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AwardEditRemoveFinalReportDocumentsAuthorization()]
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult RemoveFinalReportDocuments(string grdFinalReportDocumentSelection)
        {
            // In case model storage is enabled,
            // we have to bind the arguments before executing the base functionality.
            if(ModelStorageEnabled)
            {
                // process the bound model
                ProcessRemoveFinalReportDocumentsSelectionArguments(grdFinalReportDocumentSelection);                
                // Update MVC model context URL
                UpdateCurrentContextUrl();
            }
            
            // Unlike the GET handlers, this action has no private field. The selection reaches
            // derived code only through Model.SelectedFRDocumentsIds, and only when model storage
            // is enabled.
            ActionResult result = new EmptyResult();
            
            // Credits
            if (HasCreditsToPerformAction("AwardEdit.RemoveFinalReportDocuments"))
            {
                // Runs after the authorization attribute on the method. A request it rejects never
                // reaches the credit check.
                if(ExecuteBeforeActionMetaAction("RemoveFinalReportDocuments"))
                {
                    // Perform the actual operations (can be overriden in dervied class)
                    result = RemoveFinalReportDocumentsInternal();
                    
                    // Invoke meta actions
                    ExecuteAfterActionMetaAction("RemoveFinalReportDocuments");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                       // Recorded key: "AwardEditIdentifier.AwardEdit.RemoveFinalReportDocuments".
                       CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RemoveFinalReportDocuments", "AwardEdit", "BusinessLine");
                    }
                        
                } else
                {
                    AddExecuteBeforeActionFailedMessage("RemoveFinalReportDocuments");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        // this.ViewName and this.Model are the same members used unqualified in
                        // the other handlers.
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the builtin procedure document operation (component event) "RemoveFinalReportDocuments".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult RemoveFinalReportDocumentsInternal()
        {
            // Renders the view with whatever is in Model.SelectedFRDocumentsIds. Removing the
            // documents is left to an override.
            InitializeElements();
            InitializeViewActions();
            return View(this.ViewName, this.Model);
        }
        /// <summary>
        /// Processor method (must de overriden in derived class) used to modify grid selection before invoking the operation "RemoveFinalReportDocuments".
        /// This method will be invoked only if model storage is enabled.
        /// </summary>
        /// <param name="grdFinalReportDocumentSelection">Selection values</param>
        protected virtual void ProcessRemoveFinalReportDocumentsSelectionArguments(string grdFinalReportDocumentSelection)
        {
            // To hande the multiple identifier selection, convert incoming grid selection to a list
            Model.SelectedFRDocumentsIds.SetValueFromSelectionList(ParseGridSelection(grdFinalReportDocumentSelection));  
        }
        
        /// <summary>
        /// Generated handler for the custom (non builtin) procedure document operation (component event) "ChangeToParticipantsView".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeToParticipantsView()
        {
            // There are no arguments here, so there is no Process hook and the context URL is not
            // updated, unlike the handlers that take parameters.
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("AwardEdit.ChangeToParticipantsView"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeToParticipantsView"))
                {
                    result = ChangeToParticipantsViewInternal();
                    ExecuteAfterActionMetaAction("ChangeToParticipantsView");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key: "AwardEditIdentifier.AwardEdit.ChangeToParticipantsView".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ChangeToParticipantsView", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeToParticipantsView");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the custom (non builtin) procedure document operation (component event) "ChangeToParticipantsView".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult ChangeToParticipantsViewInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Generated handler for the custom (non builtin) procedure document operation (component event) "ChangeToContractsView".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangeToContractsView()
        {
            // There are no arguments here, so there is no Process hook and the context URL is not
            // updated.
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("AwardEdit.ChangeToContractsView"))
            {
                if(ExecuteBeforeActionMetaAction("ChangeToContractsView"))
                {
                    result = ChangeToContractsViewInternal();
                    ExecuteAfterActionMetaAction("ChangeToContractsView");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key: "AwardEditIdentifier.AwardEdit.ChangeToContractsView".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ChangeToContractsView", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangeToContractsView");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the custom (non builtin) procedure document operation (component event) "ChangeToContractsView".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult ChangeToContractsViewInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Generated handler for the custom (non builtin) procedure document operation (component event) "RedirectToReplyAnalysisEditInNewWindow".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <param name="docUniqueIdentifier">String value holding the value for the argument</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult RedirectToReplyAnalysisEditInNewWindow(string docUniqueIdentifier)
        {
            // Kept in a field so the Internal override can build the redirect even when model
            // storage is off.
            _redirectToReplyAnalysisEditInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            if(ModelStorageEnabled)
            {
                ProcessRedirectToReplyAnalysisEditInNewWindowBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("AwardEdit.RedirectToReplyAnalysisEditInNewWindow"))
            {
                if(ExecuteBeforeActionMetaAction("RedirectToReplyAnalysisEditInNewWindow"))
                {
                    result = RedirectToReplyAnalysisEditInNewWindowInternal();
                    ExecuteAfterActionMetaAction("RedirectToReplyAnalysisEditInNewWindow");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key:
                        // "AwardEditIdentifier.AwardEdit.RedirectToReplyAnalysisEditInNewWindow".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.RedirectToReplyAnalysisEditInNewWindow", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("RedirectToReplyAnalysisEditInNewWindow");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the custom (non builtin) procedure document operation (component event) "RedirectToReplyAnalysisEditInNewWindow".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult RedirectToReplyAnalysisEditInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            // Renders this screen's own view. Any redirect has to come from an override.
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processor method (must be overriden in derived class) used to modify the arguments incoming from the client side before invoking the operation "RedirectToReplyAnalysisEditInNewWindow". 
        /// Note: This method will be invoked only if model storing is enabled (determined by the value of the argument referenced by property 
        /// "ModelStorageEnabled" on the base class.
        /// </summary>
        protected virtual void ProcessRedirectToReplyAnalysisEditInNewWindowBoundArguments()
        {
            }
        
        /// <summary>
        /// Generated handler for the custom (non builtin) procedure document operation (component event) "ContractsManagementInNewWindow".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <param name="docUniqueIdentifier">String value holding the value for the argument</param>
        /// <param name="awardUniqueIdentifier">String value holding the value for the argument</param>
        /// <param name="buyerDossierUniqueIdentifier">String value holding the value for the argument</param>
        /// <param name="prevCtxLbl">String value holding the value for the argument</param>
        /// <param name="prevCtxUrl">String value holding the value for the argument</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ContractsManagementInNewWindow(string docUniqueIdentifier, string awardUniqueIdentifier, string buyerDossierUniqueIdentifier, string prevCtxLbl, string prevCtxUrl)
        {
            // All five arguments are stored before any check runs. Any of them may be null when
            // missing from the query string.
            _contractsManagementInNewWindowDocUniqueIdentifier = docUniqueIdentifier;
            _contractsManagementInNewWindowAwardUniqueIdentifier = awardUniqueIdentifier;
            _contractsManagementInNewWindowBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier;
            _contractsManagementInNewWindowPrevCtxLbl = prevCtxLbl;
            _contractsManagementInNewWindowPrevCtxUrl = prevCtxUrl;
            if(ModelStorageEnabled)
            {
                ProcessContractsManagementInNewWindowBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("AwardEdit.ContractsManagementInNewWindow"))
            {
                if(ExecuteBeforeActionMetaAction("ContractsManagementInNewWindow"))
                {
                    result = ContractsManagementInNewWindowInternal();
                    ExecuteAfterActionMetaAction("ContractsManagementInNewWindow");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key:
                        // "AwardEditIdentifier.AwardEdit.ContractsManagementInNewWindow".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ContractsManagementInNewWindow", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ContractsManagementInNewWindow");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the custom (non builtin) procedure document operation (component event) "ContractsManagementInNewWindow".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult ContractsManagementInNewWindowInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processor method (must be overriden in derived class) used to modify the arguments incoming from the client side before invoking the operation "ContractsManagementInNewWindow". 
        /// Note: This method will be invoked only if model storing is enabled (determined by the value of the argument referenced by property 
        /// "ModelStorageEnabled" on the base class.
        /// </summary>
        protected virtual void ProcessContractsManagementInNewWindowBoundArguments()
        {
            }
        
        /// <summary>
        /// Generated handler for the custom (non builtin) procedure document operation (component event) "Continue2ndConfirmAward".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Continue2ndConfirmAward()
        {
            // There are no arguments here, so the context URL is not updated.
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("AwardEdit.Continue2ndConfirmAward"))
            {
                if(ExecuteBeforeActionMetaAction("Continue2ndConfirmAward"))
                {
                    result = Continue2ndConfirmAwardInternal();
                    ExecuteAfterActionMetaAction("Continue2ndConfirmAward");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key: "AwardEditIdentifier.AwardEdit.Continue2ndConfirmAward".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.Continue2ndConfirmAward", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Continue2ndConfirmAward");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the custom (non builtin) procedure document operation (component event) "Continue2ndConfirmAward".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult Continue2ndConfirmAwardInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Generated handler for the custom (non builtin) procedure document operation (component event) "ContinueCancelAward".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ContinueCancelAward()
        {
            // There are no arguments here, so the context URL is not updated.
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("AwardEdit.ContinueCancelAward"))
            {
                if(ExecuteBeforeActionMetaAction("ContinueCancelAward"))
                {
                    result = ContinueCancelAwardInternal();
                    ExecuteAfterActionMetaAction("ContinueCancelAward");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key: "AwardEditIdentifier.AwardEdit.ContinueCancelAward".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.ContinueCancelAward", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ContinueCancelAward");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the custom (non builtin) procedure document operation (component event) "ContinueCancelAward".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult ContinueCancelAwardInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        
        /// <summary>
        /// Generated handler for the custom (non builtin) procedure document operation (component event) "QualifyYesNo".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <param name="partQualificationId">Value holding the value for the argument</param>
        /// <param name="gridIdx">String value holding the value for the argument</param>
        /// <param name="selectionValue">Value holding the value for the argument</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult QualifyYesNo(System.Nullable<long> partQualificationId, string gridIdx, System.Nullable<bool> selectionValue)
        {
            // All three arguments are nullable. A missing selectionValue stays null rather than
            // false, so derived code must treat null separately from a "no" choice.
            _qualifyYesNoPartQualificationId = partQualificationId;
            _qualifyYesNoGridIdx = gridIdx;
            _qualifyYesNoSelectionValue = selectionValue;
            if(ModelStorageEnabled)
            {
                ProcessQualifyYesNoBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("AwardEdit.QualifyYesNo"))
            {
                if(ExecuteBeforeActionMetaAction("QualifyYesNo"))
                {
                    result = QualifyYesNoInternal();
                    ExecuteAfterActionMetaAction("QualifyYesNo");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key: "AwardEditIdentifier.AwardEdit.QualifyYesNo".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.QualifyYesNo", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QualifyYesNo");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the custom (non builtin) procedure document operation (component event) "QualifyYesNo".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult QualifyYesNoInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processor method (must be overriden in derived class) used to modify the arguments incoming from the client side before invoking the operation "QualifyYesNo". 
        /// Note: This method will be invoked only if model storing is enabled (determined by the value of the argument referenced by property 
        /// "ModelStorageEnabled" on the base class.
        /// </summary>
        protected virtual void ProcessQualifyYesNoBoundArguments()
        {
            }
        
        /// <summary>
        /// Generated handler for the custom (non builtin) procedure document operation (component event) "OnUniqueContractBySupplierChanged".
        /// </summary>
        /// <remarks>
        /// The method is decorated with "AcceptVerbs" attribute. This means the action method will only respond 
        /// to GET requests. According to your application, it might be necessary to change this to POST, or 
        /// remove entirely.
        /// </remarks>
        /// <param name="value">Value holding the value for the argument</param>
        /// <returns>ActionResult holding the result of the operation</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult OnUniqueContractBySupplierChanged(System.Nullable<bool> value)
        {
            // Nullable: a missing value arrives as null, not false.
            _onUniqueContractBySupplierChangedValue = value;
            if(ModelStorageEnabled)
            {
                ProcessOnUniqueContractBySupplierChangedBoundArguments();
                UpdateCurrentContextUrl();
            }
            
            ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("AwardEdit.OnUniqueContractBySupplierChanged"))
            {
                if(ExecuteBeforeActionMetaAction("OnUniqueContractBySupplierChanged"))
                {
                    result = OnUniqueContractBySupplierChangedInternal();
                    ExecuteAfterActionMetaAction("OnUniqueContractBySupplierChanged");
                    
                    // Credits
                    if(IsActionSuccesful())
                    {
                        // Recorded key:
                        // "AwardEditIdentifier.AwardEdit.OnUniqueContractBySupplierChanged".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AwardEdit.OnUniqueContractBySupplierChanged", "AwardEdit", "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("OnUniqueContractBySupplierChanged");
                    // Only if this is not an AJAX request, we will initialize the components and the view model                       
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                // Only if this is not an AJAX request, we will initialize the components and the view model                       
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Wrapper method for the generated handler for the custom (non builtin) procedure document operation (component event) "OnUniqueContractBySupplierChanged".
        /// </summary>
        /// <returns>ActionResult holding the result of the operation</returns>
        protected virtual ActionResult OnUniqueContractBySupplierChangedInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }
        /// <summary>
        /// Processor method (must be overriden in derived class) used to modify the arguments incoming from the client side before invoking the operation "OnUniqueContractBySupplierChanged". 
        /// Note: This method will be invoked only if model storing is enabled (determined by the value of the argument referenced by property 
        /// "ModelStorageEnabled" on the base class.
        /// </summary>
        protected virtual void ProcessOnUniqueContractBySupplierChangedBoundArguments()
        {
            }
    }
}
