using System;
using System.Linq;
using System.Xml.XPath;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Mvc.Ajax;
using System.Web.Helpers;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Constants;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.Services.Community.Contracts.Administrativedocuments;
using AlneDex.Mvc.Community.Administrativedocuments.Models;

namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	#region Controllers

	/// <summary>
	/// Provides mechanisms to control administrativedocuments AdministrativeDossierTemplateManagement model related actions.
	/// Consists of MVC action handlers and auxiliary methods used to serve HTTP requests and return text.
	/// </summary>
	/// <seealso cref="AdministrativeDossierTemplateManagementModel"/>
	public abstract partial class AdministrativeDossierTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDossierTemplateManagementModel>
	{
        #region AdministrativeDossierTemplateManagement.Index Action Methods and Variables
		
		/// <summary>
        /// Handles AdministrativeDossierTemplateManagement/Index requests with HTTP GET.
        /// Loads AdministrativeDossierTemplateManagementModel and executes a query.
        /// Proccesses arguments provided with HTTP GET
        /// to properly set or update AdministrativeDossierTemplateManagementModel fields.
        /// Executes pre and post event methods if declared.
        /// Executes interceptors if declared.
        /// </summary>
        /// <param name="perspective">
        /// The perspective in which do internal logic. This component is guarantied to be retained throughout all consecutive Index calls.
        /// </param>
        /// <param name="allWords2Search">
        /// Model corresponding component.
        /// </param>
        /// <param name="pageNumber">
        /// Model corresponding component.
        /// </param>
        /// <param name="startIdx">
        /// Model corresponding component.
        /// </param>
        /// <param name="endIdx">
        /// Model corresponding component.
        /// </param>
        /// <param name="currentPagingStyle">
        /// Model corresponding component.
        /// </param>
        /// <param name="displayAdvancedParams">
        /// Model corresponding component.
        /// </param>
        /// <param name="orderParam">
        /// Model corresponding component.
        /// </param>
        /// <param name="searchExecuted">
        /// Model corresponding component.
        /// </param>
        /// <param name="name">
        /// Model corresponding component.
        /// </param>
        /// <param name="description">
        /// Model corresponding component.
        /// </param>
        /// <param name="country">
        /// Model corresponding component.
        /// </param>
        /// <param name="state">
        /// Model corresponding component.
        /// </param>
        /// <returns>
        /// ActionResult containing view or redirect.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(AdministrativeDossierTemplateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string country, BaseStateDataContract? state)
        {
			// All arguments are copied into fields before any model is created, because
			// ProcessIndexBoundArguments is also passed as a callback to InitializeModel and reads
			// only these fields.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexName = name;
			_indexDescription = description;
			_indexCountry = country;
			_indexState = state;
        	// Handle model instance storage. If stored, retrieve it and bind new values
        	if (ModelStorageEnabled)
        	{
        		BeforeModelInstanciation();
                // A missing perspective falls back to LastModified, the same default the
                // parameterless Index overload passes.
                Model = new AdministrativeDossierTemplateManagementModel
				(AdministrativeDossierTemplateManagementInitActionEnum.Index /* initAction */,
				perspective.HasValue ? perspective.Value : AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified /* forcedPerspective */);

				// Steps run in a fixed order: build the model, set attributes, apply the request
				// arguments, then fill defaults, so defaults see the values bound from the query
				// string.
				AfterModelInstanciation();
				
        		// Initialize all model attributes
				InitializeModelAttributes();
				
				// Handle action model bound parameters
				ProcessIndexBoundArguments();
				
				// Set ui depending on model and component input parameters
				SetModelDefaultValues();
				
				// The context URL is refreshed after the model holds its final values, since the
				// stored link is built from model state.
				UpdateCurrentContextUrl();
        	}

			// If stored instance handling disabled or failed, initialise a new model.
			// ASSERT: There is no model stored in the user session if this block is executed.
			if (!ModelStorageEnabled && Model == null)
			{
				// Only a missing perspective is replaced; a given one is kept as passed.
				if (perspective == null)
				{
					_currentPerspective = AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified;
				}
				// The first argument is true here and false in ChangePagingStyle, so Index and
				// paging set up a new model differently.
				InitializeModel(true, ProcessIndexBoundArguments, null, null);
				// The page name comes from the screen label lookup, with the quoted text as the
				// fallback sentence.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
			}

            ActionResult actionResult = new EmptyResult();
			// Credits are checked before any pre-action hook runs; without credits neither the
			// hooks nor the query execute.
			if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					// The after-action hook runs whether or not the action succeeded; only
					// crediting the view depends on success.
					actionResult = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						// The credit is charged under the screen code plus the action name, so
						// each screen and action pair is counted apart.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction
						(this /* controller */, ScreenCode + ".AdministrativeDossierTemplateManagement.Index" /* complexActionCode */, "AdministrativeDossierTemplateManagement" /* viewName */, "Community" /* viewFolder */);
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					// Ajax requests keep the EmptyResult and get only the message; full requests
					// rebuild the page elements and render the view again with the current model.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same fallback as a failed pre-action hook: add the message and, for non-Ajax
				// requests, render the unchanged view.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
        }

		/// <summary>
        /// Handles AdministrativeDossierTemplateManagement/Index requests.
        /// Loads AdministrativeDossierTemplateManagementModel and executes a query
        /// using the default perspective and no further arguments.
        /// </summary>
        /// <returns>
        /// ActionResult containing view or redirect.
        /// </returns>
		public ActionResult Index()
        {
            // This overload forces the LastModified perspective and leaves every search, paging
            // and filter value null.
            return Index(AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified, null, default(int?), default(long?), default(long?), default(int?), default(bool?), default(AdministrativeDossierTemplateSearchQueryOrderParamDataContract?), default(bool?), null, null, null, default(BaseStateDataContract?));
        }

		/// <summary>
		/// Takes the component provided arguments (through Index method) and initializes model values with provided ones.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The current perspective is changed only when one was given; otherwise the model
			// keeps the one it was created with.
			if (_givenPerspective != null)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			// Every criterion is assigned even when null, so a filter left out of the request
			// clears any earlier value on a stored model.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.Description.Value = _indexDescription;
			Model.SearchCriteria.Value.Country.Value = _indexCountry;
			Model.SearchCriteria.Value.State.Value = _indexState;
		}

		/// <summary>
        /// Return HTML link based on current model status. This function is used when current controller 'Index' is invoked.
        /// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder hlb = new StringBuilder();
			hlb.Append(@"Administrativedocuments/AdministrativeDossierTemplateManagement/Index");

			// Perspective is always written first and opens the query string, so every optional
			// parameter after it is joined with '&'; a link that carries only the perspective
			// still forms a valid URL.
			hlb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			// This flag starts false and every branch leaves it false, so the '?' alternative in
			// the branches below is never taken.
			bool isFirstParameterInOrder = false;
			// SearchCriteria is checked before its members so that a missing criteria object adds
			// no search parameters instead of throwing.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				// Free-text values are URL encoded, so a name or search text containing '&' or '='
				// does not split the query string.
				hlb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				isFirstParameterInOrder = false;
			}

			if (Model.PageNumber.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("PageNumber={0}", Model.PageNumber);
				isFirstParameterInOrder = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				isFirstParameterInOrder = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				isFirstParameterInOrder = false;
			}

			if (Model.CurrentPagingStyle.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				isFirstParameterInOrder = false;
			}

			if (Model.DisplayAdvancedParams.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				isFirstParameterInOrder = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				isFirstParameterInOrder = false;
			}

			if (Model.SearchExecuted.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				isFirstParameterInOrder = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
				isFirstParameterInOrder = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
				isFirstParameterInOrder = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Country.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("Country={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Country)));
				isFirstParameterInOrder = false;
			}

			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				hlb.Append((isFirstParameterInOrder) ? '?' : '&');
				hlb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				isFirstParameterInOrder = false;
			}

			return hlb.ToString();
        }

		/// <summary>
        /// Determines what is the correct (and up to calee) link to link url.
        /// </summary>
		protected override string GetHyperLink()
		{
			string urlLink = null;
			// A link is built only for models initialised by Index; any other init action, or no
			// model yet, yields null.
			if (Model != null && Model.InitAction == AdministrativeDossierTemplateManagementInitActionEnum.Index)
			{
				urlLink = GetIndexHyperLink();
			}
			return urlLink;
		}

        /// <summary>
        /// Returns value indicating if the action is applicable for Management based solution.
        /// </summary>
		protected override bool IsMvcManagement()
		{
			return true;
		}

		/// <summary>
        /// Returns page Id based on perspective.
        /// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (Model != null)
			{
				// The enum default is tested first, so a perspective whose value equals the
				// default takes this id even if it is also one of the named members below.
				if (Model.CurrentPerspective == default(AdministrativeDossierTemplateManagementPerspectiveEnum))
				{
					pageId = "12000526";
				}
				else if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified)
				{
					pageId = "12000535";
				}
				else if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementPerspectiveEnum.All)
				{
					pageId = "12000544";
				}
				else if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementPerspectiveEnum.Active)
				{
					pageId = "12000553";
				}
				else if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementPerspectiveEnum.Inactive)
				{
					pageId = "12000562";
				}
			}
			else
			{
				// With no model loaded the default page id is used, matching the
				// default-perspective branch above; a perspective outside the listed values leaves
				// the id null.
				pageId = "12000526";
			}
			return pageId;
		}

		/// <summary>
        /// Returns Package Id based on perspective.
        /// </summary>
		protected override string GetPackageId()
		{
			// Unlike GetPageId, this returns null when no model exists, not the default package
			// id.
			string packageId = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == default(AdministrativeDossierTemplateManagementPerspectiveEnum))
				{
					// Each package id is the module prefix plus the page id GetPageId returns for
					// the same perspective, for example "administrativedocuments." + "12000535"
					// for LastModified; keep both methods in step when adding a perspective.
					packageId = "administrativedocuments.12000526";
				}
				else if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementPerspectiveEnum.LastModified)
				{
					packageId = "administrativedocuments.12000535";
				}
				else if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementPerspectiveEnum.All)
				{
					packageId = "administrativedocuments.12000544";
				}
				else if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementPerspectiveEnum.Active)
				{
					packageId = "administrativedocuments.12000553";
				}
				else if (Model.CurrentPerspective == AdministrativeDossierTemplateManagementPerspectiveEnum.Inactive)
				{
					packageId = "administrativedocuments.12000562";
				}
			}
			return packageId;
		}

        #endregion

		#region AdministrativeDossierTemplateManagement.ChangePagingStyle Action Methods and Variables
		
		/// <summary>
        /// Invokes ListViewComponent ChangePagingStyle method and
        /// supports processing pagginng requests with HTTP GET and POST.
        /// Method is called as the result of paginating keypress.
        /// Method calls ListViewComponent ChangePagingStyle function and
        /// passes received request parameters.
        /// Executes interceptors if declared.
        /// </summary>
        /// <param name="perspective">
        /// The perspective in which do internal logic. This component is guarantied to be retained throughout all consecutive Index calls.
        /// </param>
        /// <param name="allWords2Search">
        /// Model corresponding component.
        /// </param>
        /// <param name="pageNumber">
        /// Model corresponding component.
        /// </param>
        /// <param name="startIdx">
        /// Model corresponding component.
        /// </param>
        /// <param name="endIdx">
        /// Model corresponding component.
        /// </param>
        /// <param name="currentPagingStyle">
        /// Model corresponding component.
        /// </param>
        /// <param name="displayAdvancedParams">
        /// Model corresponding component.
        /// </param>
        /// <param name="orderParam">
        /// Model corresponding component.
        /// </param>
        /// <param name="searchExecuted">
        /// Model corresponding component.
        /// </param>
        /// <param name="name">
        /// Model corresponding component.
        /// </param>
        /// <param name="description">
        /// Model corresponding component.
        /// </param>
        /// <param name="country">
        /// Model corresponding component.
        /// </param>
        /// <param name="state">
        /// Model corresponding component.
        /// </param>
        /// <returns>
        /// ActionResult containing view or redirect.
        /// </returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(AdministrativeDossierTemplateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDossierTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string country, BaseStateDataContract? state)
        {
			// Arguments are saved to fields first because ProcessChangePagingStyleBoundArguments
			// reads them both here and as the InitializeModel callback.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleName = name;
			_changePagingStyleDescription = description;
			_changePagingStyleCountry = country;
			_changePagingStyleState = state;
			// Handle model instance storage. If stored, retrieve it and bind new values
			if (ModelStorageEnabled)
			{
				// Handle action model bound parameters
				ProcessChangePagingStyleBoundArguments();

				// Unlike Index, a stored model is not rebuilt here; only the new arguments are
				// applied to it before the context URL is refreshed.
				UpdateCurrentContextUrl();
			}

			// If stored instance handling disabled or failed, initialise a new model.
			// ASSERT: There is no model stored in the user session if this block is executed.
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				// A fresh model is created only when storage is disabled and none exists yet; the
				// perspective field keeps whatever was passed, including null.
				InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Administration Dossiers Management"));
			}

	        ActionResult actionResult = new EmptyResult();
			// The flow matches Index: credits first, then the pre hook, the action, the post hook,
			// and a credit only on success.
			if (HasCreditsToPerformAction("AdministrativeDossierTemplateManagement.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					actionResult = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction
						(this /* controller */, ScreenCode + ".AdministrativeDossierTemplateManagement.ChangePagingStyle" /* complexActionCode */, "AdministrativeDossierTemplateManagement" /* viewName */, "Community" /* viewFolder */);
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}
			return actionResult;
        }

		#endregion
    }

	#endregion
}
