/*
 * Handles a GET request for the OnSelectBusinessOperation action on the buyer dossier create
 * screen and builds that screen's model from the tendering service. The action first stores the
 * selected operation id and name. When model storage is enabled, it runs the bound-argument hook
 * and refreshes the context URL. A credit check and a before-action meta action must both pass
 * before the overridable internal handler runs. If either fails, a message is added and the
 * response is the full view for normal requests or a JSON status for Ajax calls.
 */
using System.Linq;
using System.Web.Mvc; 
using Fenlalio.CommonLibrary.MVCLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common.Validation;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;

using AlneDex.BLTemplate.Services.Contracts.Marketplace;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Services.Community.Contracts.Community.MessageObjects;
using AlneDex.Services.Community.Contracts.Community.EntityObjects;
using AlneDex.BusinessItemLibrary.Mvc.Client_Code;
using AlneDex.DataSheetManager.Mvc.Client_Code;
using AlneDex.BLTemplate.MetaData.Common;
using AlneDex.BLTemplate.MetaData;
using AlneDex.Mvc.Community.Models;
using AlneDex.BLTemplate.Mvc.Marketplace.Models;
using AlneDex.CommonBusiness.Mvc.Client_Code;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.BLTemplate.Mvc.Management.Models;
using AlneDex.BLTemplate.Common.Constants;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.MetaData;
using AlneDex.CommonBusiness.Common.Constants;
using AlneDex.Services.Marketplace.Contracts.Marketplace;
using AlneDex.Services.Marketplace.Contracts.Marketplace.MessageObjects;
using AlneDex.BLTemplate.Services.Contracts.CommonBusiness;
using AlneDex.CommonBusiness.Services.Contracts.Message_Objects;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierCreateControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<BuyerDossierCreateModel>
    {

        #region OnSelectBusinessOperation Methods 

        [AcceptVerbs(HttpVerbs.Get)] 
        public ActionResult OnSelectBusinessOperation(long? selectedOperationId, string selectedOperationName) 
        {
            // The arguments are kept in fields before anything else so that the bound-argument
            // hook and overriding handlers can read them; a missing id binds as null.
            this._onSelectBusinessOperationSelectedOperationId = selectedOperationId;
            this._onSelectBusinessOperationSelectedOperationName = selectedOperationName;
            if((this.ModelStorageEnabled))
            {
                // The hook runs only when model storage is enabled, and before the URL update, so
                // any state it changes is in place when the URL is refreshed.
                this.ProcessOnSelectBusinessOperationBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The check uses the plain action key, while the charge below prefixes the ScreenCode
            // to a similar key.
            if(this.HasCreditsToPerformAction("BuyerDossierCreate.OnSelectBusinessOperation"))
            {
                if(this.ExecuteBeforeActionMetaAction("OnSelectBusinessOperation"))
                {
                    result = this.OnSelectBusinessOperationInternal();
                    // The after-action meta action runs whatever the internal handler returned,
                    // and before the success check.
                    this.ExecuteAfterActionMetaAction("OnSelectBusinessOperation");
                    if(this.IsActionSuccesful())
                    {
                        // Credits are charged only when the action finished successfully, so a
                        // failed handler never consumes credits.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BuyerDossierCreate.OnSelectBusinessOperation", "BuyerDossierCreate", "BusinessLine");
            		}
                }
                else
                {
                    // The page is rebuilt with InitializeElements before rendering so the view has
                    // its elements despite the failed meta action.
                    this.AddExecuteBeforeActionFailedMessage("OnSelectBusinessOperation");
                    if(!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                    else
                    {
						// AllowGet is needed because this is a GET action, and MVC rejects JSON
						// results on GET without it; the client reads Success and ActionMessages.
						result = Json(
							new {
								Success = (IsActionSuccesful()), ActionMessages = ActionMessages,
							}, JsonRequestBehavior.AllowGet
													);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action, except that the added message reports
                // insufficient credits.
                this.AddCreditsInsufficientMessage();
                if(!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
                else
                {
					result = Json(
						new {
							Success = (IsActionSuccesful()), ActionMessages = ActionMessages,
						}, JsonRequestBehavior.AllowGet
												);
                }
            }
            return result;
        }

        /// <summary> 
        /// Holds the actions to perform for processing the OnSelectBusinessOperation event. 
        /// </summary> 
        protected virtual ActionResult OnSelectBusinessOperationInternal() 
        {
            // By default, this rebuilds the elements and view actions and re-renders the current
            // view with the existing model.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(this.ViewName, this.Model);
        }

        /// <summary> 
        /// Processed items contained in the event arguments imported from controller. 
        /// </summary> 
        protected virtual void ProcessOnSelectBusinessOperationBoundArguments()
        {
        }
        #endregion 
        
        protected override void InitModelInternal()
        {
            // When the flag is set, no service call is made and the model is left as it is.
            if (!this.AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierCreateModelResponseMessage responseMessage = null;
                // The using block disposes the client right after the call, and the response is
                // consumed afterwards.
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierCreateModelRequestMessage requestMessage = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitBuyerDossierCreateModelRequestMessage(this.CurrentUserContext);
                    // Derived classes can add data to the request here before it is sent.
                    this.FillInitModelRequestMessage(requestMessage);
                    responseMessage = serviceClient.InitBuyerDossierCreateModel(requestMessage);
                }
                // If the service call throws, this line is never reached and the model stays
                // unfilled.
                this.FillModel(responseMessage);
                // The page title comes from the screen's label lookup for "Buyer Dossier", wrapped
                // as a string value.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Buyer Dossier"));
            }
        }
    }
}
