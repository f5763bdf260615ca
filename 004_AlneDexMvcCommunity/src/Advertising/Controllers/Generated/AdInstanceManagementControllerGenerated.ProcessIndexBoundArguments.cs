/*
 * Supplies the Index and paging-style parts of the ad instance management controller. It copies
 * bound Index arguments into the model, rebuilds an Index URL from the model's search criteria and
 * paging state, and maps the current perspective to a page id and a package id. The
 * ChangePagingStyle action stores its arguments in fields. It then either applies them to a stored
 * model or builds a new model with ProcessChangePagingStyleBoundArguments as the callback, and
 * runs the real work only after a credit check and a before-action meta action. GetHyperLink
 * produces a URL only while the model's init action is Index.
 */
using System;
using System.Text;
using System.Web.Mvc;
using System.Web.Configuration;
using StarterSTSLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Receiver.Services.Contracts.Receiver;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.Translator.Services.Contracts.Translator;
using Fenlalio.ReferenceData.Services.Contracts.ReferenceData;

using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Routing;
using AlneDex.CommonBusiness.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.ModelBinding;
using System.Resources;
using System.Web;
using System.ServiceModel;
using Newtonsoft.Json;

using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Visitors;

using AlneDex.CommonBusiness.Mvc.Controllers;

using AlneDex.Mvc.Community.Advertising.Models;
// ns smart: ccc.mvc.using_ServiceContracts_Translator
using AlneDex.Mvc.Community.Controllers;

using System.ComponentModel.DataAnnotations;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Services.Community.Contracts.Community;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	// region_c.sharp ccc.mvc/MvcController_Abstract|AdInstanceManagementControllerGenerated|Advertising|AdInstanceManagement|AdInstance|adInst
	public abstract partial class AdInstanceManagementControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementModel>
	{
		// contentGenerator ccc.mvc/MvcController_PreProcessBoundArguments_Body
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is overwritten only when one was bound; otherwise the model keeps
			// the perspective it already had.
			if(_givenPerspective.HasValue)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}

			// Unlike the perspective, every search criterion and every paging and display value
			// below is assigned without a HasValue check.
			Model.SearchCriteria.Value.CampaignId.Value = _indexCampaignId;
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.Content.Value = _indexContent;
			Model.SearchCriteria.Value.TargetURL.Value = _indexTargetURL;
			Model.SearchCriteria.Value.OwnerCompany.Value = _indexOwnerCompany;
			Model.SearchCriteria.Value.State.Value = _indexState;
		}
		
		// contentGenerator ccc.mvc/MvcController_GetHyperLink_Implementor_Body
		protected virtual string GetIndexHyperLink()
		{
			// The URL is relative and has no leading slash.
			StringBuilder url = new StringBuilder();
			url.Append("Advertising/AdInstanceManagement/Index");
			// Perspective is always written first and opens the query string with '?', so every
			// later parameter only needs a leading '&'.
			url.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// The flag starts false and each branch sets it to false again, so the ternary in
			// every branch appends '&'. With no optional values set, the result is
			// Advertising/AdInstanceManagement/Index?Perspective=Default.
			bool firstHasBeenDone = false;

			// Holds the search criteria value; every criteria branch below also requires
			// Model.SearchCriteria.HasValue before it reads a member.
			var model = Model.SearchCriteria.Value;

			if(Model.SearchCriteria.HasValue && model.CampaignId.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("CampaignId={0}", model.CampaignId);
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.AllWords2Search.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				// The free-text criteria (AllWords2Search, Name, Content, TargetURL, OwnerCompany)
				// are converted to strings and percent-escaped with Uri.EscapeDataString. Ids,
				// indexes, order and state are written with their default formatting and are not
				// escaped.
				url.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(model.AllWords2Search)));
				firstHasBeenDone = false;
			}

			// PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted belong to
			// the model itself, so they are emitted even when no search criteria exist.
			if(Model.PageNumber.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("PageNumber={0}", Model.PageNumber);
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.StartIdx.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("StartIdx={0}", model.StartIdx);
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.EndIdx.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("EndIdx={0}", model.EndIdx);
				firstHasBeenDone = false;
			}

			if(Model.CurrentPagingStyle.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				firstHasBeenDone = false;
			}

			if(Model.DisplayAdvancedParams.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.OrderParam.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("OrderParam={0}", model.OrderParam);
				firstHasBeenDone = false;
			}

			if(Model.SearchExecuted.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.Name.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(model.Name)));
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.Content.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("Content={0}", Uri.EscapeDataString(Convert.ToString(model.Content)));
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.TargetURL.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("TargetURL={0}", Uri.EscapeDataString(Convert.ToString(model.TargetURL)));
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.OwnerCompany.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("OwnerCompany={0}", Uri.EscapeDataString(Convert.ToString(model.OwnerCompany)));
				firstHasBeenDone = false;
			}

			if(Model.SearchCriteria.HasValue && model.State.HasValue)
			{
				url.Append(firstHasBeenDone ? '?' : '&');
				url.AppendFormat("State={0}", model.State);
				firstHasBeenDone = false;
			}

			return url.ToString();
		}
		
		// contentGenerator ccc.mvc/MvcController_GetHyperLink_Implementor_Body
		protected override string GetHyperLink()
		{
			// Stays null when there is no model or when the init action is anything other than
			// Index.
			String url = null;
			if(Model != null)
			{
				// Index is the only init action handled, so only GetIndexHyperLink can supply a
				// link.
				switch(Model.InitAction)
				{
					case AdInstanceManagementInitActionEnum.Index:
					{
						url = GetIndexHyperLink();
						break;
					}
				}
			}
			return url;
		}
		
		// contentGenerator ccc.mvc/MvcController_IsMvcManagement_Body
		protected override bool IsMvcManagement()
		{
			// Reports to the base class that this controller is a management screen.
			return true;
		}
		
		// contentGenerator ccc.mvc/MvcController_GetPageId_Implementor_Body
		protected override String GetPageId()
		{
			string pageId = null;
			
			if(Model != null)
			{
				// Each of the five perspectives maps to its own fixed page id; any other
				// perspective value leaves the result null.
				if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.Default)
				{
					pageId = "12000933";
				}
				else if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.LastModified)
				{
					pageId = "12000942";
				}
				else if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.All)
				{
					pageId = "12000951";
				}
				else if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.Active)
				{
					pageId = "12000960";
				}
				else if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.Inactive)
				{
					pageId = "12000979";
				}
			}
			else
			{
				// Without a model, the Default perspective's page id is returned.
				pageId = "12000933";
			}
			return pageId;
		}
		
		// contentGenerator ccc.mvc/MvcController_GetPackageId_ID_Implementation_Body
		protected override String GetPackageId()
		{
			// Each package id is the page id of the same perspective prefixed with "advertising.".
			// Unlike GetPageId, a null model yields null here rather than the Default id.
			String packId = null;
			
			if(Model != null)
			{
				if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.Default)
				{
					packId = "advertising.12000933";
				}
				else if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.LastModified)
				{
					packId = "advertising.12000942";
				}
				else if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.All)
				{
					packId = "advertising.12000951";
				}
				else if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.Active)
				{
					packId = "advertising.12000960";
				}
				else if(Model.CurrentPerspective == AdInstanceManagementPerspectiveEnum.Inactive)
				{
					packId = "advertising.12000979";
				}
			}
			
			return packId;
		}
		
		// version gFJRUB/swPgWza3mubR2eg
		// version V+W9DXhcse18BcVcJ/cTLQ
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(AdInstanceManagementPerspectiveEnum? perspective, long? campaignId, String allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, String name, String content, String targetURL, String ownerCompany, BaseStateDataContract? state)
		{
			// floating actions signatures
			_currentPerspective = perspective; _changePagingStyleCampaignId = campaignId; _changePagingStyleAllWords2Search = allWords2Search; _changePagingStylePageNumber = pageNumber; _changePagingStyleStartIdx = startIdx; _changePagingStyleEndIdx = endIdx; _changePagingStyleCurrentPagingStyle = currentPagingStyle; _changePagingStyleDisplayAdvancedParams = displayAdvancedParams; _changePagingStyleOrderParam = orderParam; _changePagingStyleSearchExecuted = searchExecuted; _changePagingStyleName = name; _changePagingStyleContent = content; _changePagingStyleTargetURL = targetURL; _changePagingStyleOwnerCompany = ownerCompany; _changePagingStyleState = state;

			// With model storage, the bound arguments are applied to the existing model first, and
			// UpdateCurrentContextUrl is called only after that.
			if(ModelStorageEnabled)
			{
				ProcessChangePagingStyleBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Without storage and with no model yet, InitializeModel receives
			// ProcessChangePagingStyleBoundArguments as a callback to apply the stored fields. The
			// page name is set from the screen label once the model exists.
			if(!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}

				InitializeModel(false, this.ProcessChangePagingStyleBoundArguments, null, null);
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, @"Instance Management"));
			}
			
			// EmptyResult remains the result for Ajax requests that fail the credit check or the
			// before-action check.
			var result = (ActionResult) new EmptyResult();
			// Credits are checked under the key AdInstanceManagement.ChangePagingStyle before any
			// action work starts.
			if(HasCreditsToPerformAction("AdInstanceManagement.ChangePagingStyle"))
			{
				// A false return from the before-action meta action skips both the internal action
				// and the after-action meta action.
				if(this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					result = ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					// CR 17772: Credit View Action was moving to the generated controllers, removing it from here
					if(IsActionSuccesful())
					{
						// The credit view is recorded only when IsActionSuccesful reports success,
						// and only after the after-action meta action has run. Its key joins
						// ScreenCode with the action name.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagement.ChangePagingStyle", "AdInstanceManagement", @"Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// Non-Ajax requests re-render the screen's view with the current model after
					// InitializeElements, so the failure message added above reaches the page.
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				// The insufficient-credits path follows the same pattern: add the message, then
				// re-render the view only for non-Ajax requests.
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			return result;
		}
		// endregion

		// contentGenerator alnedex/action_start|ChangePagingStyle
		public ActionResult ChangePagingStyle()
		{
			// The parameterless overload calls the full action with the Default perspective and
			// every other argument null, so every search and paging field is bound as empty.
			return ChangePagingStyle(AdInstanceManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
		}
		// endregion
	}
}
