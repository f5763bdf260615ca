/*
 * Copies search and paging arguments, held in fields, onto the bound model, and builds a relative
 * Delete URL from whichever model values are set. GetHyperLink picks the activate, deactivate or
 * delete link builder from the model's init action. GetPageId and GetPackageId map the current
 * perspective to fixed identifiers. ChangePagingStyle saves its arguments into fields, applies
 * them to a stored model or to a newly initialized one, then runs the credit check and the before
 * and after meta-actions around ChangePagingStyleInternal.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Common.Common;
using Fenlalio.CommonLibrary.Services.Common.Common.File;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Proxies;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Proxies;
using AlneDex.Services.Archive.Client.Interfaces;
using AlneDex.Services.Archive.Client.Proxies;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Services.Common.Common;
using AlneDex.Services.Community.Contracts.Companies;
using AlneDex.Services.Community.Contracts.Proxies;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<CompanyTypeManagementBulkActionModel>
	{
		#region Post Methods

		/// <summary>
		/// Needs Model and Model.SearchCriteria.Value to exist, since both are dereferenced without
		/// a check. Each assignment overwrites the model value with the matching _delete field as
		/// it stands, so a field that was never set writes its default, such as null, over whatever
		/// the model held.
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
			Model.SearchCriteria.Value.Reference.Value = _deleteReference;
			Model.SearchCriteria.Value.Name.Value = _deleteName;
			Model.SearchCriteria.Value.Description.Value = _deleteDescription;
			Model.SearchCriteria.Value.CompanyTypeProfile.Value = _deleteCompanyTypeProfile;
			Model.SearchCriteria.Value.State.Value = _deleteState;
		}
		
		/// <summary>
		/// The path and the Perspective parameter are always written. Each later parameter is added
		/// only when its wrapper HasValue; for criteria values SearchCriteria must also have a
		/// value. Parameters always appear in this fixed order, so two models with the same set
		/// values give the same string.
		/// </summary>
		protected virtual string GetDeleteHyperLink()
		{
			StringBuilder result = new StringBuilder();
			
			result.Append("Companies/CompanyTypeManagementBulkAction/Delete");
			// Perspective opens the query string with '?', and its enum value is written by name,
			// for example "Perspective=Delete".
			result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// Starts false and is never set to true, so every optional parameter below is prefixed
			// with '&'. That is correct because the query was already opened above.
			bool returnParamFirst = false;
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				// Free-text criteria go through Uri.EscapeDataString. Without it, a search term
				// containing '&' or '=' would split into extra query parameters when the link is
				// read back.
				result.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				returnParamFirst = false;
			}
			
			if (Model.PageNumber.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				// Numeric, boolean and enum values are appended through their string form without
				// escaping; only the text fields are escaped.
				result.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
				returnParamFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
				returnParamFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
				returnParamFirst = false;
			}
			
			if (Model.CurrentPagingStyle.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
				returnParamFirst = false;
			}
			
			if (Model.DisplayAdvancedParams.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
				returnParamFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
				returnParamFirst = false;
			}
			
			if (Model.SearchExecuted.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
				returnParamFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "Reference", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Reference)));
				returnParamFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
				returnParamFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "Description", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Description)));
				returnParamFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompanyTypeProfile.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				result.AppendFormat("{0}={1}", "CompanyTypeProfile", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.CompanyTypeProfile)));
				returnParamFirst = false;
			}
			
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				result.Append(returnParamFirst ? '?' : '&');
				// State is appended unescaped like the other non-text values. This is the last
				// parameter, so the string ends here.
				result.AppendFormat("{0}={1}", "State", Model.SearchCriteria.Value.State);
				returnParamFirst = false;
			}
				
			return result.ToString();
		}
		
		#endregion
		
		/// <summary>
		/// Returns null when there is no model or when the init action matches none of the three
		/// cases. Callers get no link in those situations.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;

			if (Model != null)
			{
				if (Model.InitAction == CompanyTypeManagementBulkActionInitActionEnum.Activate)
				{
					result = GetActivateHyperLink();
				}
				else if (Model.InitAction == CompanyTypeManagementBulkActionInitActionEnum.Deactivate)
				{
					result = GetDeactivateHyperLink();
				}
				else if (Model.InitAction == CompanyTypeManagementBulkActionInitActionEnum.Delete)
				{
					result = GetDeleteHyperLink();
				}
			}
			return result;
		}
		
		/// <summary>
		/// With no model this falls back to the Default perspective's id. With a model whose
		/// perspective matches no case it returns null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			
			if (Model != null)
			{
				if (Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Default)
				{
					pageId = "12002029";
				}
				else if (Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Activate)
				{
					pageId = "12002038";
				}
				else if (Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate)
				{
					pageId = "12002047";
				}
				else if (Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Delete)
				{
					pageId = "12002056";
				}
			}
			else
			{
				pageId = "12002029";
			}

			return pageId;
		}
		
		/// <summary>
		/// Unlike GetPageId, a null model gives null here rather than the default id. Each package
		/// id is "companies." followed by the same id GetPageId returns for that perspective.
		/// </summary>
		protected override string GetPackageId()
		{
			string packageId = null;
			
			if (Model != null)
			{
				if (Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Default)
				{
					packageId = "companies.12002029";
				}
				else if (Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Activate)
				{
					packageId = "companies.12002038";
				}
				else if (Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Deactivate)
				{
					packageId = "companies.12002047";
				}
				else if (Model.CurrentPerspective == CompanyTypeManagementBulkActionPerspectiveEnum.Delete)
				{
					packageId = "companies.12002056";
				}
			}

			return packageId;
		}
		
		
		/// <summary>
		/// Bound for both GET and POST, so paging links and form posts reach the same handler with
		/// the same parameter names.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(CompanyTypeManagementBulkActionPerspectiveEnum? perspective, CompanyTypeManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, string description, string companyTypeProfile, BaseStateDataContract? state)
		{
			// The arguments are saved into fields before any model work because
			// ProcessChangePagingStyleBoundArguments reads these fields, not the parameters. That
			// method can therefore be handed to InitializeModel as a parameterless callback.
			_currentPerspective = perspective;
			_changePagingStyleAllWords2Search = allWords2Search;
			_changePagingStylePageNumber = pageNumber;
			_changePagingStyleStartIdx = startIdx;
			_changePagingStyleEndIdx = endIdx;
			_changePagingStyleCurrentPagingStyle = currentPagingStyle;
			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			_changePagingStyleOrderParam = orderParam;
			_changePagingStyleSearchExecuted = searchExecuted;
			_changePagingStyleReference = reference;
			_changePagingStyleName = name;
			_changePagingStyleDescription = description;
			_changePagingStyleCompanyTypeProfile = companyTypeProfile;
			_changePagingStyleState = state;

			// When model storage is on, the arguments are applied to the stored model and the
			// current context URL is refreshed to match them.
			if (ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				
				UpdateCurrentContextUrl();
			}
			
			// Only without storage and with no model yet is a fresh model built. The
			// bound-arguments method is passed in so InitializeModel applies the arguments as part
			// of setup. The init action is recorded only on this path.
			if (!ModelStorageEnabled && Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				
				InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
				
				// The page name comes from the screen label lookup for ScreenCode, with
				// "CompanyType Bulk Action" as the text passed along.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "CompanyType Bulk Action"));
			}
			

			// EmptyResult is returned unchanged for Ajax requests when a check fails, because only
			// non-Ajax requests re-render the view.
			ActionResult result = new EmptyResult();
			// The credit check runs first, then the before meta-action. ChangePagingStyleInternal
			// runs only when both pass. The after meta-action runs whenever the internal action
			// ran, but credit is recorded only when IsActionSuccesful reports success.
			if (HasCreditsToPerformAction("CompanyTypeManagementBulkAction.ChangePagingStyle"))
			{
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyTypeManagementBulkAction.ChangePagingStyle", "CompanyTypeManagementBulkAction", "Community");
					}
				}
				else
				{
					// A failed before meta-action adds its message. A non-Ajax request then gets
					// the full view rebuilt from the current model after InitializeElements.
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
				// Insufficient credits follow the same path: a message, then, for non-Ajax
				// requests only, a re-rendered view.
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
		/// Mirrors the delete version, with the same preconditions on Model and SearchCriteria, but
		/// reads the _changePagingStyle fields set by ChangePagingStyle.
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{			
			Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
			Model.SearchCriteria.Value.CompanyTypeProfile.Value = _changePagingStyleCompanyTypeProfile;
			Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
		}
	}
}
