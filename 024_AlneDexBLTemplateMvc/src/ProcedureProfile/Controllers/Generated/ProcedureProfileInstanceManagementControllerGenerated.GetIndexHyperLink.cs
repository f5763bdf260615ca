/*
 * Builds the return link and the page identifiers for the procedure profile instance list, and
 * handles its paging-style change action. GetIndexHyperLink turns the model's perspective and its
 * set search and paging values into an Index URL, and GetHyperLink hands that URL out only for the
 * default init action. GetPageId and GetPackageId map the current perspective to fixed
 * identifiers. ChangePagingStyle copies its arguments into controller fields and applies them to
 * either the stored model or a newly initialised one. It then runs the credit check, the
 * before-action meta action, the internal handler and the after-action meta action in that order.
 */
#pragma warning disable 1591

using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.Base;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.Services.Contracts.MetadataManagement.Types;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.HtmlHelpers;
using Fenlalio.CommonLibrary.DocumentsManager.Upload;
using Fenlalio.CommonLibrary.DocumentsManager.Model;
using Fenlalio.CommonLibrary.DocumentsManager.ViewModel;
using Fenlalio.CommonLibrary.EntitiesBase.Utils.Constants;
using Fenlalio.CommonLibrary.MvcManWithFormulasLib;
using Fenlalio.Translator.Services.Contracts.Metadata;
using Fenlalio.Translator.Services.Contracts.Metadata.Actions;
using Fenlalio.Translator.Services.Contracts.Metadata.Actions.Enums;
using Fenlalio.Translator.Services.Contracts.Metadata.BusinessRules;
using Fenlalio.Translator.Services.Contracts.Metadata.BusinessRules.Operations;
using Fenlalio.Translator.Services.Contracts.Metadata.BusinessRules.Operations.Implementations;
using Fenlalio.Translator.Services.Contracts.Metadata.Extensions;
using Fenlalio.Translator.Services.Contracts.Metadata.Extensions.Implementations;
using Fenlalio.Translator.Services.Contracts.Metadata.Types;
using Fenlalio.Translator.Services.Contracts.Metadata.ValidationRules;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.BusinessElements;
using Fenlalio.CommonLibrary.EntitiesBase.Services.Implementations;
using Fenlalio.CommonLibrary.Services.Contracts.ExternalApplicationManagement.Types;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.Translator.Services.Contracts.Localization.Contents;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.BLTemplate.Mvc.Common.Controllers.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfiles.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfiles.Models.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Helpers;
using AlneDex.Mvc.Marketplace.Common.Models.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Utils.DocumentUploadHelper;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.Security.Controllers;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	/// <summary>
	/// Controller ProcedureProfileInstanceManagement.
	/// </summary>
	public abstract partial class ProcedureProfileInstanceManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
	{
	
		/// <summary>
		/// Rebuilds the Index return link with the current perspective and every search or paging
		/// value that is set, so the list reopens in the same state. Text values are URL-encoded,
		/// so a search text holding '&amp;' or '=' does not change the query string it lands in.
		/// </summary>
		protected virtual String GetIndexHyperLink()
		{
			StringBuilder hyperLink = new StringBuilder();
			hyperLink.Append("ProcedureProfile/ProcedureProfileInstanceManagement/Index");
			// The Perspective pair opens the query string with '?' and is the only pair written
			// unconditionally; an enum value prints by name, e.g.
			// Perspective=LastModifiedProcedureProfileInstances.
			hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// Because '?' is already in place, isFirstElement starts false and is never set true,
			// so every later pair is joined with '&'.
			bool isFirstElement = false;

			// Each block below appends one pair only when its value is present; absent values are
			// left out rather than written empty. Example: perspective Default, AllWords2Search
			// printing as a&b and PageNumber 2 give
			// ProcedureProfile/ProcedureProfileInstanceManagement/Index?Perspective=Default&AllWords2Search=a%26b&PageNumber=2.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
			isFirstElement = false;
		}

		if(Model.PageNumber.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
			isFirstElement = false;
		}

		// StartIdx, EndIdx, OrderParam and the later criteria are read after casting
		// SearchCriteria.Value to the generated indexed-search query-parameter model type; the
		// SearchCriteria.HasValue test comes first, and && short-circuits, so the cast is never
		// applied when no criteria are set.
		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("StartIdx={0}", ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
			isFirstElement = false;
		}

		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("EndIdx={0}", ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
			isFirstElement = false;
		}

		// Paging style, the advanced-parameter display flag and the search-executed flag come from
		// the model itself rather than from the search criteria.
		if(Model.CurrentPagingStyle.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
			isFirstElement = false;
		}

		if(Model.DisplayAdvancedParams.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
			isFirstElement = false;
		}

		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("OrderParam={0}", ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam);
			isFirstElement = false;
		}

		if(Model.SearchExecuted.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
			isFirstElement = false;
		}

		// Only the free-text criteria, AllWords2Search, UniqueIdentifier and CatalogName, pass
		// through HttpUtility.UrlEncode; numbers, the order parameter and the dates are written
		// with their default formatting.
		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("UniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).UniqueIdentifier)));
			isFirstElement = false;
		}

		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogName.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("CatalogName={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogName)));
			isFirstElement = false;
		}

		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogVersion.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("CatalogVersion={0}", ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CatalogVersion);
			isFirstElement = false;
		}

		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentsCatalogVersion.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("DocumentsCatalogVersion={0}", ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).DocumentsCatalogVersion);
			isFirstElement = false;
		}

		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("CreateDateFrom={0}", ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateFrom);
			isFirstElement = false;
		}

		if(Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo.HasValue)
		{
			hyperLink.Append(isFirstElement ? '?' : '&');
			hyperLink.AppendFormat("CreateDateTo={0}", ((AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated.ProcedureProfileInstanceIndexedSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateDateTo);
			isFirstElement = false;
		}

			// With no optional values set, the result is just the Index path plus the Perspective
			// pair.
			return hyperLink.ToString();
		}
		
		/// <summary>
		/// Gets the hyper link.
		/// </summary>
		protected override String GetHyperLink()
		{
			String hyperLink = null;


			// The Index link is produced only when a model exists and its InitAction is Default;
			// with no model or any other init action the result stays null.
			if (Model != null && Model.InitAction == ProcedureProfileInstanceManagementInitActionEnum.Default) {
				hyperLink = GetIndexHyperLink();
			}

			return hyperLink;

		}
		
		/// <summary>
		/// Checks if Control belongs to MVCMan.
		/// </summary>
		protected override bool IsMvcManagement()
		{
			// Always true for this controller, whatever the model state.
			return true;
		}
		
		/// <summary>
		/// Returns controller page id.
		/// </summary>
		protected override string GetPageId()
		{
			// Stays null unless a branch below sets it: a missing model falls back to the Default
			// perspective's page id, while a model whose perspective matches none of the three
			// enum members yields null.
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == ProcedureProfileInstanceManagementPerspectiveEnum.Default)
				{
					result = "10001309";
				}
				else if (Model.CurrentPerspective == ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances)
				{
					result = "10001318";
				}
				else if (Model.CurrentPerspective == ProcedureProfileInstanceManagementPerspectiveEnum.AllProcedureProfileInstances)
				{
					result = "10001327";
				}
			}
			else
			{
				result = "10001309";
			}
			return result;
		}
		
		/// <summary>
		/// Returns controller package id.
		/// </summary>
		protected override string GetPackageId()
		{
			// Same perspective-to-id mapping as GetPageId with a "procedure.profile." prefix, but
			// here a missing model yields null instead of the Default package id.
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == ProcedureProfileInstanceManagementPerspectiveEnum.Default)
				{
					result = "procedure.profile.10001309";
				}
				else if (Model.CurrentPerspective == ProcedureProfileInstanceManagementPerspectiveEnum.LastModifiedProcedureProfileInstances)
				{
					result = "procedure.profile.10001318";
				}
				else if (Model.CurrentPerspective == ProcedureProfileInstanceManagementPerspectiveEnum.AllProcedureProfileInstances)
				{
					result = "procedure.profile.10001327";
				}
			}
			return result;
		}
		
		/// <summary>
		/// Changes the paging style.
		/// </summary>
		/// <param name="perspective">The perspective.</param>
		/// <param name="allWords2Search">The all words2 search.</param>
		/// <param name="pageNumber">The current page number.</param>
		/// <param name="startIdx">The start Idx.</param>
		/// <param name="endIdx">The end Idx.</param>
		/// <param name="currentPagingStyle">Current paging style.</param>
		/// <param name="displayAdvancedParams">Display the advanced params.</param>
		/// <param name="orderParam">Order the list by column.</param>
		/// <param name="searchExecuted">Search has been executed.</param>
		/// <param name="uniqueIdentifier">The unique identifier.</param>
		/// <param name="catalogName">The catalog name.</param>
		/// <param name="catalogVersion">The catalog version.</param>
		/// <param name="documentsCatalogVersion">The documents catalog version.</param>
		/// <param name="createDateFrom">The create date from.</param>
		/// <param name="createDateTo">The create date to.</param>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(ProcedureProfileInstanceManagementPerspectiveEnum? perspective, String allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureProfileInstanceIndexedSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String uniqueIdentifier, String catalogName, Int32? catalogVersion, Int32? documentsCatalogVersion, String createDateFrom, String createDateTo)
		{

			// The arguments are stored in fields rather than passed on;
			// ProcessChangePagingStyleBoundArguments takes no parameters and is called after these
			// assignments in both model paths below.
			_currentPerspective = perspective;

			_changePagingStyleAllWords2Search = allWords2Search;

			_changePagingStylePageNumber = pageNumber;

			_changePagingStyleStartIdx = startIdx;

			_changePagingStyleEndIdx = endIdx;

			_changePagingStyleCurrentPagingStyle = currentPagingStyle;

			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;

			_changePagingStyleOrderParam = orderParam;

			_changePagingStyleSearchExecuted = searchExecuted;

			_changePagingStyleUniqueIdentifier = uniqueIdentifier;

			_changePagingStyleCatalogName = catalogName;

			_changePagingStyleCatalogVersion = catalogVersion;

			_changePagingStyleDocumentsCatalogVersion = documentsCatalogVersion;

			// The dates arrive as strings; empty, null or unparsable text such as "abc" becomes
			// null instead of failing the request, which leaves that date filter unset.
			DateTime createDateFromTemp;
			if (DateTime.TryParse(createDateFrom, out createDateFromTemp))
			{
				_changePagingStyleCreateDateFrom = createDateFromTemp;
			}
			else
			{
				_changePagingStyleCreateDateFrom = null;
			}

			DateTime createDateToTemp;
			if (DateTime.TryParse(createDateTo, out createDateToTemp))
			{
				_changePagingStyleCreateDateTo = createDateToTemp;
			}
			else
			{
				_changePagingStyleCreateDateTo = null;
			}
			
			// With model storage, the bound values are applied to the existing model first and the
			// current context URL is updated afterwards.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}
			//initialize model if no storage and is tempdata (on post we create temp model to get url)
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// Without storage and without a model, InitializeModel builds one and gets the
				// same bound-argument processing as its callback, then the page name is set from
				// GetScreenLabelSentenceValue for ScreenCode; when storage is off but a model
				// already exists, neither block runs.
				InitializeModel(false, new Action(ProcessChangePagingStyleBoundArguments));
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Procedure Instance Management"));
			}
			// EmptyResult is what Ajax requests receive when the credit check or the before-action
			// meta action fails, since only non-Ajax requests are given the view.
			var result = (ActionResult)new EmptyResult();

			// The credit check uses a key without ScreenCode, while the credit recorded on success
			// is prefixed with ScreenCode.
			if (HasCreditsToPerformAction("ProcedureProfileInstanceManagement.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					// The after-action meta action runs whatever ChangePagingStyleInternal
					// returned; credits are recorded only when IsActionSuccesful then reports
					// success.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, $"{ScreenCode}.ProcedureProfileInstanceManagement.ChangePagingStyle", "ProcedureProfileInstanceManagement", "BusinessLine");
					}
				}
				else
				{
					// A failed before-action meta action skips both the internal handler and the
					// after-action step; non-Ajax callers get the current view with the added
					// message after InitializeElements.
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
				// Insufficient credits are handled the same way: a message, then the view for
				// non-Ajax requests.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Changes the paging style.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			// Parameterless entry point that uses the Default perspective with every other
			// argument null, so no paging or search values are bound and both dates end up null.
			return ChangePagingStyle(ProcedureProfileInstanceManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
	}
}
#pragma warning restore 1591
