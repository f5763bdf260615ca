/*
 * Handles a POST that reports one participant's selection state on the e-auction request edit
 * screen, and builds that screen's model through the eauctions service. The action first stores
 * its two arguments in fields, lets a subclass copy them into the model when model storage is
 * enabled, then gates the work behind a credits check and a before-action meta action. Only after
 * both pass does it run the overridable internal step and the after-action meta action, and record
 * a credit view on success. When a gate fails, a message is added and the full view is rendered
 * only for non-ajax requests.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MetaModels.Constants;
using Fenlalio.CommonLibrary.MetaModels.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filter;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Decorators;
using Fenlalio.CommonLibrary.MvcLib.Modules;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Tabs;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MetaModels.Services;
using Vortal.Translator.MvcLib;
using Fenlalio.Translator.Services.Contracts;
using Vortal.Translator.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Decorators;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModelsBase;
using Fenlalio.CommonLibrary.Services.Contracts.FilterMessages;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.UserContextMessages;
using Fenlalio.CommonLibrary.Services.Contracts.Sql;
using Fenlalio.CommonLibrary.Services.Contracts.ProductionMessages;
using Fenlalio.CommonLibrary.MetaModels.Workflow;
using Fenlalio.CommonLibrary.Services.MessageBase;
using Fenlalio.CommonLibrary.Services.Contracts.DataAccessWrappers;
using Fenlalio.CommonLibrary.Services.Contracts.DataAccessMessages;
using Fenlalio.CommonLibrary.DataAccess.Criterias;
using Fenlalio.CommonLibrary.Services.Contracts.DataAccessWrappers.Request;
using Fenlalio.CommonLibrary.Services.Contracts.DataAccessMessages.Resolvers;
using Vortal.BI.MvcLib.Models;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.BusinessItemLibrary.MVC.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

using AlneDex.BLTemplate.Services.Contracts.Eauctions;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated
{
	public abstract partial 	class EAuctionRequestEditControllerGenerated : ProcedureDocumentControllerBase<EAuctionRequestEditModel> 
	{
		/// <summary>
		/// The nullable flag stays null when the posted value is absent or cannot be bound as a
		/// boolean, so overrides must handle three states.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ParticipantSelectionChanged(string participantSelectedCode, Nullable<bool> participantSelectedIsSelected )
		{
			//save the arguments of the action as members to be accessed in the ProcessParticipantSelectionChangedBoundArguments
			this._participantSelectionChangedParticipantSelectedCode = participantSelectedCode;
			this._participantSelectionChangedParticipantSelectedIsSelected = participantSelectedIsSelected;
			 
			// When model storage is off the hook is skipped, but the stored fields remain readable
			// by the internal step.
			if(ModelStorageEnabled)
            {
	            //processing the new bound arguments that should be set into the Model
	            ProcessParticipantSelectionChangedBoundArguments();
	            
	            UpdateCurrentContextUrl();
	        }

            // EmptyResult is the default, so an ajax request that fails either gate gets no body,
            // only the added message.
            System.Web.Mvc.ActionResult result = new EmptyResult();
            
            if(HasCreditsToPerformAction("EAuctionRequestEdit.ParticipantSelectionChanged"))
            {
	            // A false return skips both the internal step and the after-action meta action.
	            if(ExecuteBeforeActionMetaAction("ParticipantSelectionChanged"))
	            {
	                result = ParticipantSelectionChangedInternal();
	                ExecuteAfterActionMetaAction("ParticipantSelectionChanged");
                    
                    // Credits Sub-system Section [View Action]
                    if(IsActionSuccesful())
                    {
                        // The view credit key prefixes the screen code to the key checked above,
                        // and is recorded only when the action reports success after the
                        // after-action meta action has run.
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EAuctionRequestEdit.ParticipantSelectionChanged", "EAuctionRequestEdit", "BusinessLine" );
                    }
	            }
	            else
	            {
	                AddExecuteBeforeActionFailedMessage("ParticipantSelectionChanged");
	            
	                //aditionally we should handle here the justification if request is ajax or not
					//if the request is an ajax call then just do not get into any if 					
	                if( !this.Request.IsAjaxRequest())
	                {
					    // Elements are initialized here because the internal step did not run;
					    // view actions are not initialized on this path.
					    InitializeElements();
					    result = View(ViewName, Model);
				    }
	            }
            }
            else
            {
            	// Same fallback as a failed before-action: add the message, then render the full
            	// view only for non-ajax requests.
            	AddCreditsInsufficientMessage();              
				//if the request is an ajax call then just do not get into any if
                if( !this.Request.IsAjaxRequest())
                {
				    InitializeElements();
				    result = View(ViewName, Model);
			    }	
            }

            return result;
		}

		/// <summary>
		/// Default step re-initializes elements and view actions and re-renders the whole view with
		/// the current model; overrides can return a different result.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ParticipantSelectionChangedInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}

        /// <summary>
        /// Empty hook; overrides read the stored argument fields and write them into the model
        /// before the context URL is updated.
        /// </summary>
        protected virtual void ProcessParticipantSelectionChangedBoundArguments()
        {
        }

		protected override void InitModelInternal()
		{
			// When the flag is set no service call is made and the model is left as it is.
			if(!AvoidCallingInitTransaction)
			{
				InitEAuctionRequestEditModelResponseMessage response = null;
				// The client is disposed when the block ends, after the response is received;
				// FillModel runs outside the block.
				using(EauctionsServiceClient contract = new EauctionsServiceClient())
				{
					InitEAuctionRequestEditModelRequestMessage request = new InitEAuctionRequestEditModelRequestMessage(this.CurrentUserContext);
					// Lets subclasses add data to the request after the constructor has set the
					// user context.
					FillInitModelRequestMessage(request);
					response = contract.InitEAuctionRequestEditModel(request);
				}
				FillModel(response);
				
				// Set after FillModel, so this screen label replaces any page name the fill step
				// may have set.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "EAuction Request")); 
			}
		}		
	}
} 
