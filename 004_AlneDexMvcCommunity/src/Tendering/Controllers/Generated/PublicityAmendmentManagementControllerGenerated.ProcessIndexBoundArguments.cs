/*
 * Binds query values for the list screen of publicity amendments into the model, rebuilds a
 * relative link to that list from the model, and maps the current perspective to a page identifier
 * and a package identifier. ChangePagingStyle copies its arguments into controller fields, then
 * either binds them into a stored model or builds a new model from them. It then runs the action
 * only after a credit check and a before-action step pass. The link and both identifiers all read
 * Model.CurrentPerspective, so the perspective bound here decides each of them.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	#region Using Directives

	using System;
	using System.Linq;
	using System.Web;
	using System.Web.UI;
	using System.Web.Mvc;
	using System.Web.Script.Serialization;
	using System.Text;
    
	using AlneDex.Mvc.Community.Tendering.Models;
	using AlneDex.Services.Community.Contracts.Community;
	using AlneDex.Services.Community.Contracts.Tendering;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Messages;
	using Fenlalio.CommonLibrary.Services.Contracts.Error;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common.Utils;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.MetaActions;
	using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcLib.FileExport;
	using Fenlalio.CommonLibrary.MvcLib.Controllers.ConcurrentChange;

	#endregion

	/// <summary>
	/// Provides basic actions of type CRUD to work with PublicityAmendmentManagement.
	/// </summary>
	public abstract partial class PublicityAmendmentManagementControllerGenerated : CommunityManagementControllerBase<PublicityAmendmentManagementModel>
	{
		#region Bound Arguments Handling

		/// <summary>
		/// Copies the Index fields into the model. The perspective is overwritten only when one was
		/// given; otherwise the model keeps its current perspective. Every other value is assigned
		/// as it stands, so a null field clears the matching model value rather than keeping the
		/// old one.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			if (_givenPerspective.HasValue)
			{
				Model.CurrentPerspective = _givenPerspective.Value;

			}
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.CompanyId.Value = _indexCompanyId;
			Model.CompanyIdText.Value = _indexCompanyIdText;
			Model.SearchCriteria.Value.ActivationDate.Value = _indexActivationDate;
			Model.SearchCriteria.Value.ExpirationDate.Value = _indexExpirationDate;
			Model.SearchCriteria.Value.State.Value = _indexState;
		}

		/// <summary>
		/// Rebuilds the relative list link from the model; each value is added only when it has a
		/// value; the search words and company text are URL encoded, other values are inserted as formatted.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder urlBuilder = new StringBuilder();
			urlBuilder.Append("Tendering/PublicityAmendmentManagement/Index");
			// The perspective is always written first, formatted as its enum name, so every later
			// pair needs only a separator.
			urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// writeAdd is never set to true anywhere, so each pair below is joined with '&'.
			// Example: perspective Active and search words "bid notice", with nothing else set,
			// give
			// "Tendering/PublicityAmendmentManagement/Index?Perspective=Active&AllWords2Search=bid+notice".
			bool writeAdd = false;
			// Every SearchCriteria field is guarded by SearchCriteria.HasValue first, so a missing
			// criteria object skips those pairs instead of reading through an empty wrapper.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
				writeAdd = false;
			}
			if (Model.PageNumber.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				// The wrapper itself is formatted here, not its Value, so the text written depends
				// on the wrapper's ToString; the same holds for the other non-encoded values
				// below.
				urlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
				writeAdd = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				writeAdd = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				writeAdd = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				writeAdd = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				writeAdd = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				writeAdd = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				writeAdd = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompanyId.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("CompanyId={0}", Model.SearchCriteria.Value.CompanyId);
				writeAdd = false;
			}
			if (Model.CompanyIdText.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				// Free text can contain '&', '=' or spaces, so it is URL encoded like the search
				// words; the remaining values are written unencoded.
				urlBuilder.AppendFormat("CompanyIdText={0}", HttpUtility.UrlEncode(Model.CompanyIdText.Value));
				writeAdd = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ActivationDate.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("ActivationDate={0}", Model.SearchCriteria.Value.ActivationDate);
				writeAdd = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ExpirationDate.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("ExpirationDate={0}", Model.SearchCriteria.Value.ExpirationDate);
				writeAdd = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				urlBuilder.Append(writeAdd ? '?' : '&');
				urlBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				writeAdd = false;
			}
			return urlBuilder.ToString();
		}

		#endregion
		#region Hyper Link Handling

		/// <summary>
		/// A link is produced only when the model was initialised by the Index action; with a null
		/// model or any other init action the result is null.
		/// </summary>
		protected override string GetHyperLink()
		{
			string hyperLink = null;
			if (Model != null && Model.InitAction == PublicityAmendmentManagementInitActionEnum.Index)
			{
				hyperLink = GetIndexHyperLink();
			}
			return hyperLink;
		}

		protected override bool IsMvcManagement()
		{
			return true;
		}

		protected override string GetPageId()
		{
			// A null model yields the Default perspective's identifier. A model whose perspective
			// matches none of the five branches leaves the result null.
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.Default)
				{
					// Each perspective has its own identifier; GetPackageId returns the same value
					// with the "tendering." prefix.
					result = "12005716";
				}
				else if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.LastModified)
				{
					result = "12005725";
				}
				else if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.All)
				{
					result = "12005734";
				}
				else if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.Active)
				{
					result = "12005743";
				}
				else if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.Inactive)
				{
					result = "12005886";
				}
			}
			else
			{
				result = "12005716";
			}
			return result;
		}

		protected override string GetPackageId()
		{
			// Unlike GetPageId, a null model yields null here rather than the Default package.
			string result = null;
			if (Model != null)
			{
				if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.Default)
				{
					result = "tendering.12005716";
				}
				else if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.LastModified)
				{
					result = "tendering.12005725";
				}
				else if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.All)
				{
					result = "tendering.12005734";
				}
				else if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.Active)
				{
					result = "tendering.12005743";
				}
				else if (Model.CurrentPerspective == PublicityAmendmentManagementPerspectiveEnum.Inactive)
				{
					result = "tendering.12005886";
				}
			}
			return result;
		}

		#endregion

		#region Action Methods Related Logic (CRUD logic + any other logic that requires to be called by an Action Method)

		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult ChangePagingStyle(PublicityAmendmentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, PublicityAmendmentSearchOrderParamDataContract? orderParam, bool? searchExecuted, long? companyId, string companyIdText, string activationDate, string expirationDate, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// The arguments are stored in fields first because the bound-argument step reads them
			// from there, whether it runs directly or as a callback from InitializeModel.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleCompanyId = companyId;
			_changePagingStyleCompanyIdText = companyIdText;
            {
                // The dates come in as strings. DateTime.TryParse returns false for null or
                // unparseable text, so either case stores null instead of throwing. Parsing
                // follows the current culture.
                DateTime dt;
                _changePagingStyleActivationDate = DateTime.TryParse(activationDate, out dt) ? (DateTime?)dt : null;
            }
            {
                DateTime dt;
                _changePagingStyleExpirationDate = DateTime.TryParse(expirationDate, out dt) ? (DateTime?)dt : null;
            }
			_changePagingStyleState = state;

			// With model storage enabled, the arguments are bound into the stored model and the
			// context URL is refreshed from the result.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
			    UpdateCurrentContextUrl();
			}

			// Without storage and with no model yet, a new model is built with the arguments bound
			// during initialisation, and the page name is taken from the screen label with a
			// fallback text.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessChangePagingStyleBoundArguments, null);
			    Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Publicity Amendment Management"));
			}

			// The result stays an EmptyResult when either check fails on an AJAX request, so only
			// the added message reaches the caller.
			ActionResult result = new EmptyResult();
			// The action runs only with enough credits and when the before-action step allows it.
			// Credits are consumed only after the action reports success.
			if (HasCreditsToPerformAction("PublicityAmendmentManagement.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					// The after-action step runs whether or not the action succeeded; only the
					// credit charge depends on success.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".PublicityAmendmentManagement.ChangePagingStyle", "PublicityAmendmentManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// For a normal request the elements are initialised and the full view is
					// re-rendered so the failure message can be shown.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}

		#endregion

		#region Any Other Action Methods Related Logic (logic for execution of any custom action)

		/// <summary>
		/// Entry point with no arguments: uses the Default perspective and leaves every filter,
		/// paging and date value null.
		/// </summary>
		public ActionResult ChangePagingStyle()
		{
			return ChangePagingStyle(PublicityAmendmentManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}

		#endregion
	}
}
#pragma warning restore 1591
