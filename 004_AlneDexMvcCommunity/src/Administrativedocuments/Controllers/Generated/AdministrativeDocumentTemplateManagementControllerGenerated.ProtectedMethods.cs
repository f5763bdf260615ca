/*
 * Builds the return link, page and package identifiers and the ChangePagingStyle action for the
 * administrative document template management screen. The action copies its bound arguments into
 * controller fields before anything else, because ProcessChangePagingStyleBoundArguments takes no
 * parameters and reads those fields when it pushes them into the model. That happens either
 * directly on a stored model or as a callback inside InitializeModel. GetHyperLink and the index
 * link builder then turn the same model criteria back into a query string. The perspective chooses
 * both the page id and the package id.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Reflection;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.DataContracts;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
using System.Web.UI;

using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Localization;
using Fenlalio.CommonLibrary.DocumentsManager;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	///<summary>
	///Template class for managing AdministrativeDocumentTemplate;
	///
	/// The code is generated, but it is highly recommended to inherit from this base class,
    ///and place the inheriting class in the Controllers namespace
	///</summary>	
    public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated: CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
    {
        #region Protected methods
        #region Common metamethods
         
        ///<summary>
        ///Builds the controller call link for a index menu that brings back the template to the initial state
        ///</summary>
        protected virtual string GetIndexHyperLink()
        {
            // Starts from the relative Index route and always writes Perspective first with '?',
            // so every later parameter has to be joined with '&'.
            var urlBuilder = new StringBuilder();
		    urlBuilder.Append("Administrativedocuments/AdministrativeDocumentTemplateManagement/Index");
	        urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // hasArgument starts false and each block below sets it to false again, so every
            // ternary in this method yields '&'.
            bool hasArgument = false; 

            // Each criterion is written only when both the SearchCriteria wrapper and the field's
            // own wrapper report a value, so missing criteria are left out of the link.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                // Free-text values are URL-encoded, so "tax form" becomes
                // "AllWords2Search=tax+form" and the result reads
                // "...Index?Perspective=Default&AllWords2Search=tax+form".
                urlBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
                hasArgument = false;
            }

            
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the
            // model itself rather than on SearchCriteria, so they need only their own HasValue
            // check.
            if (Model.PageNumber.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                // Non-string values are passed to AppendFormat as they are, without URL encoding,
                // and appear as their formatted text.
                urlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
                hasArgument = false;
            }

            // StartIdx and EndIdx are carried separately from PageNumber, so a link can keep both
            // the page and the index window.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                hasArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                hasArgument = false;
            }

            
            if (Model.CurrentPagingStyle.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                hasArgument = false;
            }

            
            if (Model.DisplayAdvancedParams.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                hasArgument = false;
            }

            // The sort order travels with the link, so returning to Index keeps the ordering the
            // user chose.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                hasArgument = false;
            }

            
            if (Model.SearchExecuted.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                hasArgument = false;
            }

            // Both template names are user-entered text and are URL-encoded like AllWords2Search.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentTemplateName.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("DocumentTemplateName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.DocumentTemplateName.Value));
                hasArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DossierTemplateName.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("DossierTemplateName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.DossierTemplateName.Value));
                hasArgument = false;
            }

            // The flag-like criteria and State are written unencoded, in the same order the action
            // parameters are declared.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ValidationTime.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("ValidationTime={0}", Model.SearchCriteria.Value.ValidationTime);
                hasArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Periodicity.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("Periodicity={0}", Model.SearchCriteria.Value.Periodicity);
                hasArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SpecificLanguage.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("SpecificLanguage={0}", Model.SearchCriteria.Value.SpecificLanguage);
                hasArgument = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                urlBuilder.Append(hasArgument ? '?' : '&');
                urlBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                hasArgument = false;
            }

            // When no optional value is set, only the route and the Perspective parameter are
            // returned.
            return urlBuilder.ToString();

        }
        
		///<summary>
		///returns the hyper link
		///</summary>
        protected override string GetHyperLink()
        {
        	// Stays null when there is no model or when the model was initialised for any action
        	// other than Index, so a link is produced only for the Index entry point.
        	string hyperLink = null;
		    if(Model != null && Model.InitAction == AdministrativeDocumentTemplateManagementInitActionEnum.Index)
		    {
			    hyperLink = GetIndexHyperLink();
		    }
		    
		    return hyperLink;
	    }
        ///<summary>
        ///Returns if this controller is pure MVC
        ///</summary>
        protected override bool IsMvcManagement()
        {
            // Always true, so the base class treats this controller as plain MVC management.
            return true;
        }

        ///<summary>
        ///Gets the correspondent page id for the current model
        ///</summary>
        protected override string GetPageId()
		{
			// Stays null when a model exists but its perspective matches none of the five branches
			// below.
			string pageId = null;
			
			if (Model != null)
			{
			    // Each perspective maps to its own fixed page id, and GetPackageId uses the same
			    // ids.
			    if(Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.Default)
                {
                            pageId = "12000571";
                }
                else if (Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified)
                {
                            pageId = "12000580";
                }
                else if (Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.All)
                {
                            pageId = "12000599";
                }
                else if (Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.Active)
                {
                            pageId = "12000605";
                }
                else if (Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.Inactive)
                {
                            pageId = "12000614";
                }
                
				

			}
			else
			{
                //default home page
                pageId = "12000571";
			} 

            // A missing model falls back to the Default perspective's id, whereas an unmatched
            // perspective returns null.
            return pageId;
		}
		
		///<summary>
		///Gets the correspondent package id for the current model associated with this page
		///</summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, there is no fallback here, so a null model gives a null package
            // id.
            string packageId = null;
			
			if (Model != null)
			{
			    if(Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.Default)
                {
                            // Each package id is the page id from GetPageId with the
                            // "administrativedocuments." prefix added.
                            packageId = "administrativedocuments.12000571";
                }
                else if (Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified)
                {
                            packageId = "administrativedocuments.12000580";
                }
                else if (Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.All)
                {
                            packageId = "administrativedocuments.12000599";
                }
                else if (Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.Active)
                {
                            packageId = "administrativedocuments.12000605";
                }
                else if (Model.CurrentPerspective == AdministrativeDocumentTemplateManagementPerspectiveEnum.Inactive)
                {
                            packageId = "administrativedocuments.12000614";
                }
                
				
			}
			
            // Returns null either when Model is null or when the perspective is not one of the
            // five handled values.
            return packageId;
        }
        #endregion

        #region Action AdministrativeDocumentTemplateManagementChangePagingStyle

        ///<summary>
        ///Action for ChangePagingStyle
        ///</summary>
		///<param name = "perspective">Parameter that identifies the binding perspective</param>
		///<param name = "allWords2Search">Element allWords2Search</param>
		///<param name = "pageNumber">Element pageNumber</param>
		///<param name = "startIdx">Element startIdx</param>
		///<param name = "endIdx">Element endIdx</param>
		///<param name = "currentPagingStyle">Element currentPagingStyle</param>
		///<param name = "displayAdvancedParams">Element displayAdvancedParams</param>
		///<param name = "orderParam">Element orderParam</param>
		///<param name = "searchExecuted">Element searchExecuted</param>
		///<param name = "documentTemplateName">Element documentTemplateName</param>
		///<param name = "dossierTemplateName">Element dossierTemplateName</param>
		///<param name = "validationTime">Element validationTime</param>
		///<param name = "periodicity">Element periodicity</param>
		///<param name = "specificLanguage">Element specificLanguage</param>
		///<param name = "state">Element state</param>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(AdministrativeDocumentTemplateManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String documentTemplateName, System.String dossierTemplateName, System.Boolean? validationTime, System.Boolean? periodicity, System.Boolean? specificLanguage, BaseStateDataContract? state)
        {
			// Each argument is saved in a field first, so ProcessChangePagingStyleBoundArguments
			// can read them later without parameters, whether it is called directly below or as a
			// callback from InitializeModel.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleDocumentTemplateName = documentTemplateName;
			_changePagingStyleDossierTemplateName = dossierTemplateName;
			_changePagingStyleValidationTime = validationTime;
			_changePagingStylePeriodicity = periodicity;
			_changePagingStyleSpecificLanguage = specificLanguage;
			_changePagingStyleState = state;

           	//model storage is enabled, so we leverage this place for processing the input query string
			if (ModelStorageEnabled)
			{
				// With model storage on, the model already exists, so the query values are written
				// straight onto it and the context URL is refreshed to match.
				ProcessChangePagingStyleBoundArguments();

				//the search index always saves the current context
				UpdateCurrentContextUrl();
		                        }

			// Without model storage, a model is built only when none exists yet, and the bound
			// arguments are applied through the callback during initialisation.
			if (!ModelStorageEnabled && (Model == null))
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// The page name is set after initialisation, using the screen label for ScreenCode
				// with "Administrative Document Templates" as the fallback text.
				InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administrative Document Templates"));
            }
            
            
            // Stays empty when the request is Ajax and a credit or before-action check fails, so
            // no view is rendered for such calls.
            ActionResult result = new EmptyResult();
          
            // The credit check runs before any meta action, so a user without credits never
            // reaches ChangePagingStyleInternal.
            if(HasCreditsToPerformAction("AdministrativeDocumentTemplateManagement.ChangePagingStyle"))
			{
				if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					// The after-action hook runs right after the internal action, whatever its
					// outcome, but credits are charged only when IsActionSuccesful reports
					// success.
					result = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						// The credit key is built by prefixing ScreenCode to the same action name
						// used in the credit check.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagement.ChangePagingStyle", "AdministrativeDocumentTemplateManagement", "Community");
					}
				}
				else
				{
					// A failed before-action hook adds a message, and for non-Ajax requests the
					// current model is shown again after its elements are initialised.
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
            else
            {
                
				// The same redisplay path is used when credits are insufficient, so the user stays
				// on the current view with a message.
				AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                   InitializeElements();
                   result = View(ViewName, Model);
                }
                
            }
            return result;
    	}
    
    	///This is the basic method generated only for MVC support
		public ActionResult ChangePagingStyle()
		{
			// Calls the full overload with the Default perspective and every other argument null,
			// so with model storage on, every criterion on the model is cleared.
			return this.ChangePagingStyle(
							AdministrativeDocumentTemplateManagementPerspectiveEnum.Default,
							allWords2Search: null,
							pageNumber: null,
							startIdx: null,
							endIdx: null,
							currentPagingStyle: null,
							displayAdvancedParams: null,
							orderParam: null,
							searchExecuted: null,
							documentTemplateName: null,
							dossierTemplateName: null,
							validationTime: null,
							periodicity: null,
							specificLanguage: null,
							state: null
							);
		}

		///<summary>
        ///Processes the parameters to action ChangePagingStyle
        ///</summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
			// Every field is assigned, including nulls, so any argument left out of the request
			// clears the matching model value instead of keeping the old one.
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			// This assumes Model and its SearchCriteria wrapper already exist and that
			// ChangePagingStyle has filled the fields, which is why it is called only from there.
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.DocumentTemplateName.Value = _changePagingStyleDocumentTemplateName;
			Model.SearchCriteria.Value.DossierTemplateName.Value = _changePagingStyleDossierTemplateName;
			Model.SearchCriteria.Value.ValidationTime.Value = _changePagingStyleValidationTime;
			Model.SearchCriteria.Value.Periodicity.Value = _changePagingStylePeriodicity;
			Model.SearchCriteria.Value.SpecificLanguage.Value = _changePagingStyleSpecificLanguage;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
        }
        #endregion
        #endregion
    }
}
