/*
 * Drives the comparative analysis configuration edit page. The GET Update action keeps the buyer
 * code in a field and, when model storage is on, builds a model with the Update init action. It
 * runs UpdateInternal only after the credit check and the before-action meta action pass. The init
 * service request is filled from the model's init action and that buyer code, and FillModel copies
 * the returned configuration into the model before calling OnAfterFillModel; the page name is set
 * last. Page id, package id and hyperlink depend on the model's perspective and init action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Fenlalio.CommonLibrary.AOP;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.AOP.Attributes;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.WindowDialog;
using Fenlalio.CommonLibrary.MvcLib.WindowDialog.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.ReferenceData;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.ServiceContainerModule;
using Fenlalio.CommonLibrary.Validations;
using Fenlalio.CommonLibrary.ServiceContainerModule.Contracts;
using Fenlalio.CommonLibrary.ModelsBase;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Factories;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Settings;
using Fenlalio.CommonLibrary.ServiceContainerModule.Contracts.Constants;
using System.Transactions;
using Fenlalio.CommonLibrary.Scheduling;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Services.Contracts.TenderingSupport;
using AlneDex.BLTemplate.Mvc.TenderingSupport.Models;
using Fenlalio.CommonLibrary.AOP.Transactions;
using Fenlalio.CommonLibrary.SOA.DataContracts;
using Fenlalio.CommonLibrary.Common.Stateless;
using Fenlalio.CommonLibrary.Caching.FrontEnd;
using Fenlalio.CommonLibrary.SOA.ServiceContract;
using Fenlalio.CommonLibrary.SOA.RuleEngine;
using Fenlalio.CommonLibrary.Runtime;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Security.Context;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using AlneDex.CommonBusiness.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.TenderingSupport.Controllers.Generated
{
    /// <summary>
    /// Generated controller for ComparativeAnalysisConfigEdit.
    /// 
    /// </summary>
    public abstract partial class ComparativeAnalysisConfigEditControllerGenerated : BusinessLineControllerBase< AlneDex.BLTemplate.Mvc.TenderingSupport.Models.ComparativeAnalysisConfigEditModel>
    {
        /// <summary>
        /// Initializes a new instance of the controller.
        /// </summary>
        protected ComparativeAnalysisConfigEditControllerGenerated()
        {
        }

        /// <summary>
        /// Toolbar items with explicit values 0 to 4; RenderToolbarMarker hands back the item
        /// chosen by GetToolBarSelectedItem as a nullable value.
        /// </summary>
        protected enum ToolBarEnum
        {
            Back=0,
			
            Save=1,

            SaveAndReturn=2,

            Cancel=3,

            ClosePopUp=4,
        }

        private ToolBarEnum? RenderToolbarMarker()
        {
	        return this.GetToolBarSelectedItem();
        }

        /// <summary>
        /// folderName is not consulted; the result only wraps folderLabel as given.
        /// </summary>
        private static IValueWrapper<String> GetFolderLabelValue(String folderName, String folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Same as GetFolderLabelValue: the sub-folder name is ignored and only the label is
        /// wrapped.
        /// </summary>
        private static IValueWrapper<String> GetSubFolderLabelValue(String folderName, String folderLabel)
        {
            return new StringValueWrapper(folderLabel);
        }

        /// <summary>
        /// Updates the specified buyer code.
        /// </summary>
        /// <param name="buyerCode">The buyer code.</param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Update (String buyerCode)
        {
            // Stored before anything else because FillInitModelRequestMessage copies it into the
            // service request later in this same request.
            _updateBuyerCode = buyerCode;
            
            // With model storage off, this block is skipped and no new model is built here.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // _currentPerspective is nullable; GetValueOrDefault falls back to the enum's zero
                // value when it holds null.
                this.Model = new ComparativeAnalysisConfigEditModel(ComparativeAnalysisConfigEditInitActionEnum.Update, _currentPerspective.GetValueOrDefault());
                this.AfterModelInstanciation();
                this.InitializeModelAttributes();
                this.ProcessUpdateBoundArguments();
                // Defaults are set only after the bound arguments have been processed, and the
                // context URL is updated last, once the model is complete.
                this.SetModelDefaultValues();

                this.UpdateCurrentContextUrl();
            }

            ActionResult _result = new EmptyResult();
            // The credit check uses the bare key "ComparativeAnalysisConfigEdit.Update", while the
            // credit recorded on success below puts ScreenCode in front of the same text.
            if (this.HasCreditsToPerformAction("ComparativeAnalysisConfigEdit.Update"))
            {
                // When the before-action meta action refuses, UpdateInternal is not run, so the
                // model is never loaded from the service.
                if (this.ExecuteBeforeActionMetaAction("Update"))
                {
                    _result = this.UpdateInternal();
                    this.ExecuteAfterActionMetaAction("Update");
                    // Credit is recorded only when the action is judged successful, after the
                    // after-action meta action has run.
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+".ComparativeAnalysisConfigEdit.Update", "ComparativeAnalysisConfigEdit", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Update");
                    // For Ajax requests the failure message is added but the result stays empty;
                    // other requests get the full view, with elements initialised, so the message
                    // can be shown.
                    if(!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        _result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Handled like a refused before-action: message first, view only for non-Ajax
                // requests.
                this.AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    _result = View(ViewName, Model);
                }
            }
            
            return _result;
        }

        /// <summary>
        /// Updates the internal.
        /// </summary>
        /// <returns></returns>
        protected virtual ActionResult UpdateInternal()
        {
            // InitModel runs first so that the model holds the service data before elements are
            // initialised and the view is rendered.
            this.InitModel();

            // When a redirect is already under way, no view is rendered and an empty result is
            // returned instead.
            if(IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            // AvoidInitializingElements skips element and view-action setup while still returning
            // the view.
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                
                this.InitializeViewActions();
            }
			
            return View(ViewName, Model);
        }

        /// <summary>
        /// Processes the update bound arguments.
        /// </summary>
        protected virtual void ProcessUpdateBoundArguments()
        {
            
        }

        /// <summary>
        /// Gets the update hyper link.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetUpdateHyperLink()
        {
            StringBuilder result = new StringBuilder();
            
            result.Append("TenderingSupport/ComparativeAnalysisConfigEdit/Update");
            // For a model whose CurrentPerspective is ComparativeAnalysisConfigEdit this yields
            // "TenderingSupport/ComparativeAnalysisConfigEdit/Update?Perspective=ComparativeAnalysisConfigEdit",
            // since the enum is formatted by its name.
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            return result.ToString();
        }

        /// <summary>
        /// Gets the hyper link.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        { 
            string _result = null;
            // Null when there is no model or when the model was not built for the Update init
            // action.
            if (this.Model != null && this.Model.InitAction == ComparativeAnalysisConfigEditInitActionEnum.Update)
            {
                _result = this.GetUpdateHyperLink();
            }
            return _result;
        }
    

        /// <summary>
        /// Gets the page id.
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            // Without a model the page id is returned anyway; with a model, only the
            // ComparativeAnalysisConfigEdit perspective gets it and any other perspective gives
            // null.
            string _result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ComparativeAnalysisConfigEditPerspectiveEnum.ComparativeAnalysisConfigEdit)
                {
                    _result = "10002025";
                } 
            }
            else 
            {
                _result = "10002025";
            }
            return _result;
        }

        /// <summary>
        /// Gets the package id.
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here too.
            string _result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ComparativeAnalysisConfigEditPerspectiveEnum.ComparativeAnalysisConfigEdit)
                {
                    _result = "tendering.support.10002025";
                }
            }
            return _result;
        }

        
        /// <summary>
        /// Initializes the model internal.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, no service call is made, FillModel is not
            // run and the page name is not set.
            if(!this.AvoidCallingInitTransaction)
            {
                InitComparativeAnalysisConfigEditModelResponseMessage _resp = null;
                
                using (TenderingSupportServiceClient _caller = new TenderingSupportServiceClient())
                {
                    InitComparativeAnalysisConfigEditModelRequestMessage _req = new InitComparativeAnalysisConfigEditModelRequestMessage(this.CurrentUserContext);
                    // The request is filled inside the using block, just before the call, from the
                    // model's init action and the stored buyer code.
                    this.FillInitModelRequestMessage(_req);

                    
                    
                    _resp = _caller.InitComparativeAnalysisConfigEditModel(_req);
                }

                // FillModel runs after the client has been disposed, so the OnAfterFillModel hook
                // it calls runs without an open client.
                FillModel(_resp);

                // Set after FillModel, so any OnAfterFillModel hook runs before the page name is
                // assigned.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Comparative Analysis Configuration Edit"));

                
            }
        }

        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">The resp.</param>
        protected virtual void FillModel(InitComparativeAnalysisConfigEditModelResponseMessage resp)
        {
						
            //Uploading CurrentComparativeAnalysisConfig's values from the response
            if (resp.CurrentComparativeAnalysisConfig != null)
            {
                // The adapter receives the current value together with the response data, and its
                // result replaces the value; a null configuration in the response leaves the model
                // untouched.
                this.Model.CurrentComparativeAnalysisConfig.Value = TenderingSupportModelsAdapter.Transform(this.Model.CurrentComparativeAnalysisConfig.Value, resp.CurrentComparativeAnalysisConfig);
                // OriginalValue is set to the same loaded value, so right after loading both
                // match.
                this.Model.CurrentComparativeAnalysisConfig.OriginalValue = this.Model.CurrentComparativeAnalysisConfig.Value;

            }

            // Called whether or not the configuration was present in the response.
            this.OnAfterFillModel();
        }

        /// <summary>
        /// Fills the init model request message.
        /// </summary>
        /// <param name="req">The request.</param>
        protected virtual void FillInitModelRequestMessage(InitComparativeAnalysisConfigEditModelRequestMessage req)
        {
			//Building the request
            if (this.Model.InitAction == ComparativeAnalysisConfigEditInitActionEnum.Update) 
            {
				// Only the Update init action fills the request; for any other init action this
				// method sets neither the buyer code nor the action name.
				req.BuyerCode = _updateBuyerCode;
                req.ControllerInitActionName = ComparativeAnalysisConfigEditInitActionEnum.Update.ToString();
            }
            
        }}
}
