/*
 * Builds a relative link to the Deactivate action that carries the current search and paging state
 * as a query string, and handles the POST Delete action that rebuilds that same state from its
 * arguments before deleting. Delete first copies each argument into a controller field, then
 * either constructs a fresh model or initializes one, and in both paths
 * ProcessDeleteBoundArguments moves those fields into the model's search criteria and paging
 * wrappers. The action then passes a credit check and runs before and after meta actions around
 * DeleteInternal, charging credits only when the action reports success.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common.Configuration;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Messages;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Wrappers;

using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;

using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.DocumentsManager.DataContracts;

using Fenlalio.ReferenceData.Services.Contracts.Common;
using Fenlalio.ReferenceData.Services.Contracts.Country;
using Fenlalio.ReferenceData.Services.Contracts.Currency;
using Fenlalio.ReferenceData.Services.Contracts.Language;

using System.Web.Mvc.Html;
using Fenlalio.CommonLibrary.MvcLib.Rendering;

using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies;
using AlneDex.Services.Community.Contracts.Companies;


namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistryConfigManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel>
	{
		/// <summary>
		/// Returns a path with no leading slash, so it resolves relative to wherever it is used.
		/// Each value is written only when its wrapper reports HasValue, and the search criteria
		/// values also need SearchCriteria itself to have a value. An empty model therefore yields
		/// just the path plus the Perspective parameter, while a model with only a page number
		/// yields the path, ?Perspective=…, then &amp;PageNumber=….
		/// </summary>
		protected virtual string GetDeactivateHyperLink()
		{
			StringBuilder url = new StringBuilder();
			url.Append("Companies/CompanyRegistryConfigManagementBulkAction/Deactivate");
			// Perspective is always written first and opens the query with '?', so each later
			// parameter that is present is joined with '&'. Its value is appended without
			// escaping.
			url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool hasQueryStringParams = false;
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				// Free text is passed through Uri.EscapeDataString so spaces, '&' or '=' in the
				// search words cannot split or corrupt the query string.
				url.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				hasQueryStringParams = false;
			};
			if (Model.PageNumber.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				// Numeric, boolean and enum values such as this one are appended without escaping,
				// unlike the text and date values.
				url.AppendFormat("PageNumber={0}", Model.PageNumber);
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				hasQueryStringParams = false;
			};
			if (Model.CurrentPagingStyle.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				hasQueryStringParams = false;
			};
			if (Model.DisplayAdvancedParams.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				hasQueryStringParams = false;
			};
			if (Model.SearchExecuted.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Id.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("Id={0}", Model.SearchCriteria.Value.Id);
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PortalCode.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				// The portal code and its display text are escaped like the search words, since
				// either may hold characters that are reserved in a query string.
				url.AppendFormat("PortalCode={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.PortalCode)));
				hasQueryStringParams = false;
			};
			if (Model.PortalCodeText.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("PortalCodeText={0}", Uri.EscapeDataString(Convert.ToString(Model.PortalCodeText)));
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				// Dates are converted to text and escaped because their text form can contain
				// spaces, slashes or colons; Delete reads them back with DateTime.TryParse.
				url.AppendFormat("CreateDateFrom={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.CreateDateFrom)));
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("CreateDateTo={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.CreateDateTo)));
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionDateFrom.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("VersionDateFrom={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.VersionDateFrom)));
				hasQueryStringParams = false;
			};
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.VersionDateTo.HasValue)
			{
				if (hasQueryStringParams)
				{
					url.Append('?');
				}
				else
				{
					url.Append('&');
				}
				url.AppendFormat("VersionDateTo={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.VersionDateTo)));
				hasQueryStringParams = false;
			};
			return url.ToString();
		}

		/// <summary>
		/// Accepts only POST. Every argument is optional, so missing scalars arrive as null, and
		/// the four dates arrive as text so that a malformed date becomes null here instead of
		/// being rejected during binding.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Delete(System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum> perspective, System.Nullable<AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionInitActionEnum> currentInitAction, System.String allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Companies.CompanyRegistryConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, System.Nullable<long> id, System.String portalCode, System.String portalCodeText, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state, System.String createDateFrom, System.String createDateTo, System.String versionDateFrom, System.String versionDateTo)
		{
			// The arguments are held in fields rather than written to the model, because the model
			// may not exist yet; ProcessDeleteBoundArguments copies them in once it does.
			_currentPerspective = perspective;
			_currentInitAction = currentInitAction;
			_deleteAllWords2Search = allWords2Search;
			_deletePageNumber = pageNumber;
			_deleteStartIdx = startIdx;
			_deleteEndIdx = endIdx;
			_deleteCurrentPagingStyle = currentPagingStyle;
			_deleteDisplayAdvancedParams = displayAdvancedParams;
			_deleteOrderParam = orderParam;
			_deleteSearchExecuted = searchExecuted;
			_deleteId = id;
			_deletePortalCode = portalCode;
			_deletePortalCodeText = portalCodeText;
			_deleteState = state;
			// Each date falls back to null when its text is null, empty or not parsable by
			// DateTime.TryParse under the current culture, for example a month of 13, which leaves
			// that filter unset.
			DateTime resultDateTimeCreateDateFrom;
			if (DateTime.TryParse(createDateFrom, out resultDateTimeCreateDateFrom))
			{
				_deleteCreateDateFrom = resultDateTimeCreateDateFrom;
			}
			else
			{
				_deleteCreateDateFrom = null;
			};
			DateTime resultDateTimeCreateDateTo;
			if (DateTime.TryParse(createDateTo, out resultDateTimeCreateDateTo))
			{
				_deleteCreateDateTo = resultDateTimeCreateDateTo;
			}
			else
			{
				_deleteCreateDateTo = null;
			};
			DateTime resultDateTimeVersionDateFrom;
			if (DateTime.TryParse(versionDateFrom, out resultDateTimeVersionDateFrom))
			{
				_deleteVersionDateFrom = resultDateTimeVersionDateFrom;
			}
			else
			{
				_deleteVersionDateFrom = null;
			};
			DateTime resultDateTimeVersionDateTo;
			if (DateTime.TryParse(versionDateTo, out resultDateTimeVersionDateTo))
			{
				_deleteVersionDateTo = resultDateTimeVersionDateTo;
			}
			else
			{
				_deleteVersionDateTo = null;
			};

			// With model storage enabled a new model is always built from the perspective and init
			// action, replacing any existing one, and the bound arguments are applied after the
			// attributes are initialized and before default values are set and the context URL is
			// updated.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				base.Model = new AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionModel(_currentInitAction, _currentPerspective);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessDeleteBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			};
			// Without storage the model is created only when none exists; the perspective defaults
			// to Delete only when the caller sent none, while the init action is set to Delete
			// regardless of the argument.
			if (!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionPerspectiveEnum.Delete;
				}
				_currentInitAction = AlneDex.Mvc.Community.Companies.Models.CompanyRegistryConfigManagementBulkActionInitActionEnum.Delete;
				// ProcessDeleteBoundArguments is handed over as a callback rather than called
				// here, so InitializeModel decides when the bound values are applied.
				InitializeModel(true, ProcessDeleteBoundArguments);
				// The page title is set only in this path, from the screen label looked up for
				// this screen code and sentence.
				base.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Registry Config Bulk Action"));
			};
			// EmptyResult remains the result when a check fails on an Ajax request, so such
			// callers receive no view, only the message added below.
			ActionResult result = new EmptyResult();
			// DeleteInternal runs only if the caller has credits for this action key and the
			// before meta action returns true.
			if (HasCreditsToPerformAction("CompanyRegistryConfigManagementBulkAction.Delete"))
			{
				if (ExecuteBeforeActionMetaAction("Delete"))
				{
					result = DeleteInternal();
					// The after meta action runs once DeleteInternal returns, whatever its
					// outcome, while credits are charged only on success, under a key prefixed
					// with ScreenCode.
					ExecuteAfterActionMetaAction("Delete");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigManagementBulkAction.Delete", "CompanyRegistryConfigManagementBulkAction", "Community");
					}
				}
				else
				{
					// On a failed before meta action a normal request gets the current view
					// re-rendered with the failure message, after InitializeElements prepares the
					// page.
					AddExecuteBeforeActionFailedMessage("Delete");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Insufficient credits are handled the same way: a message is added, and only
				// non-Ajax requests get the view.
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
		/// Copies the sixteen search and paging values captured by Delete into the model. It
		/// dereferences Model.SearchCriteria.Value and each wrapper, so it must run only after the
		/// model and its wrappers exist; the perspective and init action are not set here.
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			Model.PageNumber.Value = _deletePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			Model.SearchCriteria.Value.Id.Value = _deleteId;
			Model.SearchCriteria.Value.PortalCode.Value = _deletePortalCode;
			Model.PortalCodeText.Value = _deletePortalCodeText;
			Model.SearchCriteria.Value.State.Value = _deleteState;
			// The dates are the nullable values parsed in Delete, so an unparsable date arrives
			// here as null and the criterion is set to null.
			Model.SearchCriteria.Value.CreateDateFrom.Value = _deleteCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _deleteCreateDateTo;
			Model.SearchCriteria.Value.VersionDateFrom.Value = _deleteVersionDateFrom;
			Model.SearchCriteria.Value.VersionDateTo.Value = _deleteVersionDateTo;
		}
	}
}
