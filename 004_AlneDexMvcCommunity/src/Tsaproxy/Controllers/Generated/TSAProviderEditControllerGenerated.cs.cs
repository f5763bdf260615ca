/*
 * Provides the shared action pipeline for a TSA provider edit screen over TSAProviderEditModel,
 * with Create, Update and two authentication check actions. Each action may first rebuild or
 * adjust the model when ModelStorageEnabled is set. It then checks credits and runs the before
 * meta action, calls its overridable Internal method, runs the after meta action and records a
 * credited view when the action succeeded. If a check fails, a message is added, and a non-Ajax
 * request gets the current view again. Model data comes from InitModelInternal, which fills a
 * request, calls the Tsaproxy service and merges the response through FillModel, while
 * GetHyperLink, GetPageId and GetPackageId pick values from the model's init action and
 * perspective.
 */
#pragma warning disable
using System;
using System.Text;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Constants;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using ControllerGenerated = AlneDex.Mvc.Community.Tsaproxy;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using AlneDex.Services.Community.Contracts.Tsaproxy;
using System.Web.Mvc;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using System.IO; 



namespace AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated
{
	public abstract partial class TSAProviderEditControllerGenerated: CommunityControllerBase<TSAProviderEditModel>
	{

        #region Controller actions
        
        /// <summary>
        /// Builds a fresh model only when ModelStorageEnabled is set; otherwise the rest of the
        /// action works on whatever Model already holds. The order is fixed: the before hook,
        /// construction, the after hook, attribute setup and then defaults, so defaults can rely on
        /// initialized attributes.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create()
		{
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// The perspective comes from _currentPerspective when it has a value; otherwise
				// the numeric value 1 is cast to the enum. Update uses 2 as its fallback instead.
				Model = new TSAProviderEditModel(TSAProviderEditInitActionEnum.Create, (TSAProviderEditPerspectiveEnum?) (_currentPerspective.HasValue ? (int) _currentPerspective.Value : 1));                        
				AfterModelInstanciation();
				InitializeModelAttributes();
				SetModelDefaultValues();
			}

			// Stays an EmptyResult when a check fails on an Ajax request, so that caller receives
			// only the added message and no rendered view.
			ActionResult retVal = new EmptyResult();
        	if(HasCreditsToPerformAction("TSAProviderEdit.Create"))
        	{
	        	if(ExecuteBeforeActionMetaAction("Create"))
	        	{
		        	retVal = CreateInternal();

		        	// Runs whenever the before meta action passed, whatever CreateInternal
		        	// returned; only the credit step below depends on IsActionSuccesful.
		        	ExecuteAfterActionMetaAction("Create");

		        	if(IsActionSuccesful())
		        	{
		            	// The credit key is ScreenCode followed by ".TSAProviderEdit.Create",
		            	// which differs from the unprefixed key used for the credit check above.
		            	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderEdit.Create", "TSAProviderEdit", "Community");
		        	}
	        	}
	        	else
	        	{
	           	 	AddExecuteBeforeActionFailedMessage("Create");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(this.ViewName, Model);
					}
	        	}
        	}
        	else
        	{
            	AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(this.ViewName, Model);
				}
        	}

        	return retVal;
		}

		protected virtual  ActionResult CreateInternal()
		{
	        InitModel();

			// InitModel may have started a redirect; in that case no view is rendered and an
			// EmptyResult is returned instead.
			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

            // When AvoidInitializingElements is set, element and view-action setup is skipped, but
            // the view is still rendered with the model.
            if(!this.AvoidInitializingElements)
            {
				InitializeElements();
				InitializeViewActions();
            }

			return View(this.ViewName, Model);
		}

	/// <summary>
	/// Produces a relative link with the current perspective formatted into the query string, for
	/// example "Tsaproxy/TSAProviderEdit/Create?Perspective=TSAProviderCreate" when that
	/// perspective is active.
	/// </summary>
	protected virtual string GetCreateHyperLink()
		{
			var hyperLink = new System.Text.StringBuilder();
			
			hyperLink.Append("Tsaproxy/TSAProviderEdit/Create");

			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			return hyperLink.ToString();
		}
		
        /// <summary>
        /// Same pipeline as Create, except that the model is built with the Update init action and
        /// the id is bound first.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? id)
		{
			// The id is kept in a field so that later steps and overrides can read it; no shown
			// code here reads it.
			_updateId = id;

			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				Model = new TSAProviderEditModel(TSAProviderEditInitActionEnum.Update, (TSAProviderEditPerspectiveEnum?) (_currentPerspective.HasValue ? (int) _currentPerspective.Value : 2));                        
				AfterModelInstanciation();
				InitializeModelAttributes();
                        
                // Runs after attributes are initialized and before defaults are set, so an
                // override can adjust bound values that the defaults then build on.
                ProcessUpdateBoundArguments();
                        
				SetModelDefaultValues();
				// Only Update and the check actions refresh the context URL; Create never calls
				// this.
				UpdateCurrentContextUrl();
			}

			ActionResult retVal = new EmptyResult();
        	if(HasCreditsToPerformAction("TSAProviderEdit.Update"))
        	{
	        	if(ExecuteBeforeActionMetaAction("Update"))
	        	{
		        	retVal = UpdateInternal();

		        	ExecuteAfterActionMetaAction("Update");

		        	if(IsActionSuccesful())
		        	{
		            	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderEdit.Update", "TSAProviderEdit", "Community");
		        	}
	        	}
	        	else
	        	{
	           	 	AddExecuteBeforeActionFailedMessage("Update");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(this.ViewName, Model);
					}
	        	}
        	}
        	else
        	{
            	AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(this.ViewName, Model);
				}
        	}

        	return retVal;
		}

		protected virtual  ActionResult UpdateInternal()
		{
	        InitModel();

			if (this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

            if(!this.AvoidInitializingElements)
            {
				InitializeElements();
				InitializeViewActions();
            }

			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Empty hook for subclasses to apply Update arguments to the newly built model.
		/// </summary>
		protected virtual void ProcessUpdateBoundArguments()
		{
		}

	protected virtual string GetUpdateHyperLink()
		{
			var hyperLink = new System.Text.StringBuilder();
			
			hyperLink.Append("Tsaproxy/TSAProviderEdit/Update");

			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			return hyperLink.ToString();
		}
		

		#region Custom Data methods
		
		#endregion

		#region Custom Crud Service Methods
		
		#endregion
		#endregion

		/// <summary>
		/// Returns null when Model is null or when its init action is none of Index, Create or
		/// Update.
		/// </summary>
		protected override string GetHyperLink()
		{
			string retVal = null;

			if (Model != null)
			{
				if (Model.InitAction == TSAProviderEditInitActionEnum.Index)
				{
					retVal = GetIndexHyperLink();
				}
				else if (Model.InitAction == TSAProviderEditInitActionEnum.Create)
				{
					retVal = GetCreateHyperLink();
				}
				else if (Model.InitAction == TSAProviderEditInitActionEnum.Update)
				{
					retVal = GetUpdateHyperLink();
				}
			}
			
			return retVal;
		}

		/// <summary>
		/// When Model is null, this falls back to the same id as the Default perspective. A
		/// perspective outside the three listed ones yields null.
		/// </summary>
		protected override string GetPageId()
		{
			string retVal = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == TSAProviderEditPerspectiveEnum.Default)
				{
					retVal = "12004452";
				}
				else if (Model.CurrentPerspective == TSAProviderEditPerspectiveEnum.TSAProviderCreate)
				{
					retVal = "12004461";
				}
				else if (Model.CurrentPerspective == TSAProviderEditPerspectiveEnum.TSAProviderUpdate)
				{
					retVal = "12004470";
				}
			}
			else
			{
				retVal = "12004452";
			}
			
			return retVal;
		}

		/// <summary>
		/// Returns "tsaproxy." followed by the matching page id. Unlike GetPageId, this returns
		/// null when Model is null instead of falling back to the Default value.
		/// </summary>
		protected override string GetPackageId()
		{
			string retVal = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == TSAProviderEditPerspectiveEnum.Default)
				{
					retVal = "tsaproxy.12004452";
				}
				else if (Model.CurrentPerspective == TSAProviderEditPerspectiveEnum.TSAProviderCreate)
				{
					retVal = "tsaproxy.12004461";
				}
				else if (Model.CurrentPerspective == TSAProviderEditPerspectiveEnum.TSAProviderUpdate)
				{
					retVal = "tsaproxy.12004470";
				}
			}
			
			return retVal;
		}



       
	
        /// <summary>
        /// Does not rebuild the model. It stores the flag and lets the hook apply it to the
        /// existing Model before the same credit and meta action pipeline runs.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckHasUserAuthentication(Boolean? isChecked)
		{
			// The nullable flag is stored in a field and is not checked here; a null request value
			// is kept as null.
			_checkHasUserAuthenticationIsChecked = isChecked;

			if(ModelStorageEnabled)
			{
				ProcessCheckHasUserAuthenticationBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult retVal = new EmptyResult();
        	if(HasCreditsToPerformAction("TSAProviderEdit.CheckHasUserAuthentication"))
        	{
             	if(ExecuteBeforeActionMetaAction("CheckHasUserAuthentication"))
                {
		        	retVal = CheckHasUserAuthenticationInternal();
	               	
		        	ExecuteAfterActionMetaAction("CheckHasUserAuthentication");

		        	if(IsActionSuccesful())
		        	{
		            	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderEdit.CheckHasUserAuthentication", "TSAProviderEdit", "Community");
		        	}
				}
				else
				{
	            	AddExecuteBeforeActionFailedMessage("CheckHasUserAuthentication");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(this.ViewName, Model);
					}
				}
        	}
        	else
        	{
            	AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(this.ViewName, Model);
				}
        	}

        	return retVal;
		}

		/// <summary>
		/// Re-renders the current Model without calling InitModel, so there is no service
		/// round-trip, and it ignores AvoidInitializingElements and pending redirects.
		/// </summary>
		protected virtual  ActionResult CheckHasUserAuthenticationInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Empty hook that subclasses can override to apply the stored user-authentication flag to
		/// Model.
		/// </summary>
		protected virtual void ProcessCheckHasUserAuthenticationBoundArguments()
		{
		}
		



       
	
        /// <summary>
        /// Mirrors CheckHasUserAuthentication for the certificate-authentication flag and uses its
        /// own credit and meta action keys.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CheckHasCertAuthentication(Boolean? isChecked)
		{
			_checkHasCertAuthenticationIsChecked = isChecked;

			if(ModelStorageEnabled)
			{
				ProcessCheckHasCertAuthenticationBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult retVal = new EmptyResult();
        	if(HasCreditsToPerformAction("TSAProviderEdit.CheckHasCertAuthentication"))
        	{
             	if(ExecuteBeforeActionMetaAction("CheckHasCertAuthentication"))
                {
		        	retVal = CheckHasCertAuthenticationInternal();
	               	
		        	ExecuteAfterActionMetaAction("CheckHasCertAuthentication");

		        	if(IsActionSuccesful())
		        	{
		            	CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".TSAProviderEdit.CheckHasCertAuthentication", "TSAProviderEdit", "Community");
		        	}
				}
				else
				{
	            	AddExecuteBeforeActionFailedMessage("CheckHasCertAuthentication");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						retVal = View(this.ViewName, Model);
					}
				}
        	}
        	else
        	{
            	AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					retVal = View(this.ViewName, Model);
				}
        	}

        	return retVal;
		}

		protected virtual  ActionResult CheckHasCertAuthenticationInternal()
		{
			InitializeElements();
			InitializeViewActions();

			return View(this.ViewName, Model);
		}

		/// <summary>
		/// Empty hook that subclasses can override to apply the stored certificate-authentication
		/// flag to Model.
		/// </summary>
		protected virtual void ProcessCheckHasCertAuthenticationBoundArguments()
		{
		}
		

        #region Common elements
		#endregion

		#region Proxy methods

		protected override void InitModelInternal()
		{
			// Setting AvoidCallingInitTransaction skips the service call, the merge and the page
			// name update, and leaves Model as it is.
			if(!this.AvoidCallingInitTransaction)
			{
				InitTSAProviderEditModelResponseMessage resp = null;
				using(TsaproxyServiceClient proxy = new	TsaproxyServiceClient())
				{
					var req = new InitTSAProviderEditModelRequestMessage(CurrentUserContext);

					// The request is completed before the call, so overrides of
					// FillInitModelRequestMessage can add fields to it.
					FillInitModelRequestMessage(req);

					resp = proxy.InitTSAProviderEditModel(req);
				}

				// The merge runs after the using block has disposed the proxy; it only works on
				// the already received response.
				FillModel(resp);
				
                // The page name is set after FillModel, so OnAfterFillModel cannot yet see the new
                // CurrentPageName.
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "TSAProviderEdit"));
            }
        }

		/// <summary>
		/// Each response field overwrites the model only when present, and OriginalValue is then
		/// set to the same value so both match after loading. Fields that are absent keep their
		/// earlier model values.
		/// </summary>
		protected virtual void FillModel(InitTSAProviderEditModelResponseMessage resp)
        {
		    // NOTE this method implementation is very defensive in that mergin the response into the front end
		    // model only occurs if the data that was filled in by the respective init method has any data at all
		    // before it was compared against null, which is not enough since templates can describe a collection
		    // but fail to process children for whatever reason
            if((resp.TimeStamps!= null) && (resp.TimeStamps.Count > 0)) 
            {
			    // The adapter receives the existing model value along with the response data and
			    // returns the value that is stored back.
			    Model.TimeStamps.Value = TsaproxyModelsAdapter.Transform(Model.TimeStamps.Value, resp.TimeStamps);
		        Model.TimeStamps.OriginalValue = Model.TimeStamps.Value;
            }

            if((resp.TimeStampModes!= null) && (resp.TimeStampModes.Count > 0)) 
            {
			    Model.TimeStampModes.Value = TsaproxyModelsAdapter.Transform(Model.TimeStampModes.Value, resp.TimeStampModes);
		        Model.TimeStampModes.OriginalValue = Model.TimeStampModes.Value;
            }

            // A single object only needs a null check, unlike the collections above, which must
            // also be non-empty.
            if(resp.CurrentTSAProvider != null)
            {
			    Model.CurrentTSAProvider.Value = TsaproxyModelsAdapter.Transform(Model.CurrentTSAProvider.Value, resp.CurrentTSAProvider);
                Model.CurrentTSAProvider.OriginalValue = Model.CurrentTSAProvider.Value;
            }

            // A null flag in the response leaves the model's current flag and its OriginalValue
            // untouched.
            if(resp.IsInternal != null)
            {
                Model.IsInternal.Value = resp.IsInternal;
                Model.IsInternal.OriginalValue = Model.IsInternal.Value;
            }
            if(resp.IsExternal != null)
            {
                Model.IsExternal.Value = resp.IsExternal;
                Model.IsExternal.OriginalValue = Model.IsExternal.Value;
            }
            if(resp.IsDefaultProvider != null)
            {
                Model.IsDefaultProvider.Value = resp.IsDefaultProvider;
                Model.IsDefaultProvider.OriginalValue = Model.IsDefaultProvider.Value;
            }
            if(resp.HasTimestampRequestPolicy != null)
            {
                Model.HasTimestampRequestPolicy.Value = resp.HasTimestampRequestPolicy;
                Model.HasTimestampRequestPolicy.OriginalValue = Model.HasTimestampRequestPolicy.Value;
            }

			// Called on every merge, even when no response field was copied.
			OnAfterFillModel();
        }

        /// <summary>
        /// Only the Update init action marks the request, with the enum member name "Update"; every
        /// other init action leaves ControllerInitActionName unset.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitTSAProviderEditModelRequestMessage req)
        {
            if(Model.InitAction == TSAProviderEditInitActionEnum.Update)
            {
                req.ControllerInitActionName = TSAProviderEditInitActionEnum.Update.ToString();
            }
        }
		#endregion

    }
}
