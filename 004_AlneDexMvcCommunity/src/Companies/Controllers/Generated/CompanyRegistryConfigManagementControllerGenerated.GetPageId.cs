/*
 * Drives the paging actions of a company registry configuration search screen and reports its page
 * and package identifiers for the current search perspective. ChangePagingStyle and
 * ResultListGoToPage follow the same path: they copy the request values into their own fields and
 * parse four date strings. They then copy those fields onto the model, either right away or
 * through an initializer callback. The work runs only after a credit check and a before-action
 * hook. The after-action hook runs next, and credits are charged only on success.
 */
#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Companies.Models;
	using AlneDex.Services.Community.Contracts.Companies;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.MvcLib.ViewHelpers;	

	public abstract partial class CompanyRegistryConfigManagementControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementModel>
	{
		
		#region FormBinding fields
		#endregion FormBinding fields

		#region FormBinding fields
		#endregion FormBinding fields
		#region Metadata
		/// <summary>
		/// Picks an identifier from the model's current perspective. A null model gives the Default
		/// perspective's identifier. A non-null model whose perspective matches none of the five
		/// listed values gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.Default)
					pageId = "12002144";
				else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.LastModified)
					pageId = "12002153";
				else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.AllRegistrationForms)
					pageId = "12002162";
				else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.Active)
					pageId = "12002171";
				else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.Inactive)
					pageId = "12002180";
			}
			else
				pageId = "12002144";

			return pageId;
		}
		
		/// <summary>
		/// Uses the same perspective mapping as GetPageId, with a "companies." prefix. Unlike
		/// GetPageId, a null model gives null here rather than the Default identifier.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.Default)
					packageId = "companies.12002144";
				else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.LastModified)
					packageId = "companies.12002153";
				else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.AllRegistrationForms)
					packageId = "companies.12002162";
				else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.Active)
					packageId = "companies.12002171";
				else if (this.Model.CurrentPerspective == CompanyRegistryConfigManagementPerspectiveEnum.Inactive)
					packageId = "companies.12002180";
			}
			return packageId;
		}
		#endregion Metadata

		
		/// <summary>
		/// Answers both GET and POST. Every parameter is nullable or a string, so a value missing
		/// from the request binds to null instead of failing the binding.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(
			CompanyRegistryConfigManagementPerspectiveEnum? perspective,
			string allWords2Search,
			System.Nullable<int> pageNumber,
			System.Nullable<long> startIdx,
			System.Nullable<long> endIdx,
			System.Nullable<int> currentPagingStyle,
			System.Nullable<bool> displayAdvancedParams,
			CompanyRegistryConfigSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			System.Nullable<long> id,
			string portalCode,
			string portalCodeText,
			BaseStateDataContract? state,
			string createDateFrom,
			string createDateTo,
			string versionDateFrom,
			string versionDateTo)
		{
			// The values are kept in fields because the model may not exist yet.
			// ProcessChangePagingStyleBoundArguments reads them later, either directly or as the
			// InitializeModel callback.
			this._currentPerspective = perspective;this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStyleId = id;
			this._changePagingStylePortalCode = portalCode;
			this._changePagingStylePortalCodeText = portalCodeText;
			this._changePagingStyleState = state;
			// DateTime.TryParse uses the current culture. A null, empty or unparsable string
			// returns false, so the field is set to null rather than throwing. For example,
			// "2020-13-40" gives a null CreateDateFrom.
			DateTime dateDataValue;
			if (DateTime.TryParse(createDateFrom, out dateDataValue))
				this._changePagingStyleCreateDateFrom = dateDataValue;
			else this._changePagingStyleCreateDateFrom = null;
			if (DateTime.TryParse(createDateTo, out dateDataValue))
				this._changePagingStyleCreateDateTo = dateDataValue;
			else this._changePagingStyleCreateDateTo = null;
			if (DateTime.TryParse(versionDateFrom, out dateDataValue))
				this._changePagingStyleVersionDateFrom = dateDataValue;
			else this._changePagingStyleVersionDateFrom = null;
			if (DateTime.TryParse(versionDateTo, out dateDataValue))
				this._changePagingStyleVersionDateTo = dateDataValue;
			else this._changePagingStyleVersionDateTo = null;
			// With model storage enabled, the bound values are written onto Model before
			// UpdateCurrentContextUrl runs. This path never calls InitializeModel, so Model must
			// already be present.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Without storage and with no model yet, InitializeModel gets the Process method as
			// its callback, so the bound values land on the newly built model.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, this.ProcessChangePagingStyleBoundArguments);
				// The page name comes from the screen label lookup for the literal title and is
				// set only after the model exists.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"Company Registry Config Management"));
			}
			// The result stays an EmptyResult for an Ajax request when the credit check or the
			// before-action hook fails. In that case the added message is the only output.
			ActionResult result = new EmptyResult();
			// The credit check uses a key without the screen code. The charge below adds
			// ScreenCode as a prefix to its key.
			if (this.HasCreditsToPerformAction(@"CompanyRegistryConfigManagement.ChangePagingStyle"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"ChangePagingStyle"))
				{
					// The internal action runs only when the before-action hook returns true. The
					// after-action hook then always runs, and CreditViewAction is called only when
					// IsActionSuccesful returns true.
					result = this.ChangePagingStyleInternal();
				this.ExecuteAfterActionMetaAction(@"ChangePagingStyle");
					if (this.IsActionSuccesful() == true)
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistryConfigManagement.ChangePagingStyle", @"CompanyRegistryConfigManagement", @"Community");}
				else
				{
					// A non-Ajax request re-renders the current view from Model after
					// InitializeElements, so the failure message appears on the same screen.
					this.AddExecuteBeforeActionFailedMessage(@"ChangePagingStyle");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				// Insufficient credits follow the same rule: the message is added, and only a
				// non-Ajax request gets the view re-rendered.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Supplies the Default perspective and null for the other sixteen arguments. The date
		/// strings fail to parse, so every search field, including the four dates, ends up null.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			return this.ChangePagingStyle(CompanyRegistryConfigManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// Overwrites each listed model value with its bound field, so a value missing from the
		/// request clears what the model held. For example, pageNumber 3 with no startIdx sets
		/// PageNumber to 3 and StartIdx to null. Model and SearchCriteria.Value must be non-null
		/// here.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.Id.Value = this._changePagingStyleId;
			this.Model.SearchCriteria.Value.PortalCode.Value = this._changePagingStylePortalCode;
			this.Model.PortalCodeText.Value = this._changePagingStylePortalCodeText;
			this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._changePagingStyleCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._changePagingStyleCreateDateTo;
			this.Model.SearchCriteria.Value.VersionDateFrom.Value = this._changePagingStyleVersionDateFrom;
			this.Model.SearchCriteria.Value.VersionDateTo.Value = this._changePagingStyleVersionDateTo;
		}
		
		/// <summary>
		/// Same flow as ChangePagingStyle, but it uses its own field set, credit key and meta
		/// action name, so the two actions never share bound values.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(
			CompanyRegistryConfigManagementPerspectiveEnum? perspective,
			string allWords2Search,
			System.Nullable<int> pageNumber,
			System.Nullable<long> startIdx,
			System.Nullable<long> endIdx,
			System.Nullable<int> currentPagingStyle,
			System.Nullable<bool> displayAdvancedParams,
			CompanyRegistryConfigSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			System.Nullable<long> id,
			string portalCode,
			string portalCodeText,
			BaseStateDataContract? state,
			string createDateFrom,
			string createDateTo,
			string versionDateFrom,
			string versionDateTo)
		{
			// These fields are read by ProcessResultListGoToPageBoundArguments, either right away
			// or through the InitializeModel callback.
			this._currentPerspective = perspective;this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageId = id;
			this._resultListGoToPagePortalCode = portalCode;
			this._resultListGoToPagePortalCodeText = portalCodeText;
			this._resultListGoToPageState = state;
			DateTime dateDataValue;
			// An unparsable or missing date string becomes null instead of raising an error.
			if (DateTime.TryParse(createDateFrom, out dateDataValue))
				this._resultListGoToPageCreateDateFrom = dateDataValue;
			else this._resultListGoToPageCreateDateFrom = null;
			if (DateTime.TryParse(createDateTo, out dateDataValue))
				this._resultListGoToPageCreateDateTo = dateDataValue;
			else this._resultListGoToPageCreateDateTo = null;
			if (DateTime.TryParse(versionDateFrom, out dateDataValue))
				this._resultListGoToPageVersionDateFrom = dateDataValue;
			else this._resultListGoToPageVersionDateFrom = null;
			if (DateTime.TryParse(versionDateTo, out dateDataValue))
				this._resultListGoToPageVersionDateTo = dateDataValue;
			else this._resultListGoToPageVersionDateTo = null;
			// With storage enabled, the bound values replace the stored model's values before the
			// context URL is updated.
			if (ModelStorageEnabled)
			{
				ProcessResultListGoToPageBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				// Sets AvoidCallingInitTransaction to true before InitializeModel.
				// ChangePagingStyle does not set it on its own initialization path.
				AvoidCallingInitTransaction = true;
				InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, @"Company Registry Config Management"));
			}
			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction(@"CompanyRegistryConfigManagement.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction(@"ResultListGoToPage"))
				{
					// The internal action runs only after both the credit check and the
					// before-action hook pass. Credits are charged only when IsActionSuccesful is
					// true.
					result = this.ResultListGoToPageInternal();
				this.ExecuteAfterActionMetaAction(@"ResultListGoToPage");
					if (this.IsActionSuccesful() == true)
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + @".CompanyRegistryConfigManagement.ResultListGoToPage", @"CompanyRegistryConfigManagement", @"Community");}
				else
				{
					// A failed before-action hook adds a message, and a non-Ajax request gets the
					// current view back instead of an empty result.
					this.AddExecuteBeforeActionFailedMessage(@"ResultListGoToPage");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				// With insufficient credits, neither hook nor the internal action runs.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// The parameterless form calls the full action with the Default perspective and nulls, so
		/// it behaves as a request with no search values.
		/// </summary>
		public ActionResult ResultListGoToPage()
		{
			return this.ResultListGoToPage(CompanyRegistryConfigManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		
		/// <summary>
		/// Mirrors ProcessChangePagingStyleBoundArguments but reads the ResultListGoToPage fields.
		/// Every null field overwrites the matching model value.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.Id.Value = this._resultListGoToPageId;
			this.Model.SearchCriteria.Value.PortalCode.Value = this._resultListGoToPagePortalCode;
			this.Model.PortalCodeText.Value = this._resultListGoToPagePortalCodeText;
			this.Model.SearchCriteria.Value.State.Value = this._resultListGoToPageState;
			this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._resultListGoToPageCreateDateFrom;
			this.Model.SearchCriteria.Value.CreateDateTo.Value = this._resultListGoToPageCreateDateTo;
			this.Model.SearchCriteria.Value.VersionDateFrom.Value = this._resultListGoToPageVersionDateFrom;
			this.Model.SearchCriteria.Value.VersionDateTo.Value = this._resultListGoToPageVersionDateTo;
		}
	}
}
#pragma warning restore 1591
