/*
 * Handles the skin management controller's Index arguments, its link back to Index and its
 * ChangePagingStyle action. Index query values held in fields are copied into the model's
 * perspective, paging and search criteria nodes, and the model can then be turned back into a
 * relative Index URL whose query string carries the perspective and every node that has a value.
 * The model's current perspective selects the page and package identifiers, and the controller
 * always reports that it manages the MVC action itself. ChangePagingStyle stores its arguments in
 * fields and may process them into the model and refresh the context URL. It then runs a credit
 * check and before/after meta actions around the internal implementation.
 */
using System;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Collections;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Translations;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Services.Community.Contracts.Administration;

namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	/// <summary>
	/// Class SkinManagementControllerGenerated is used to perform the generated actions of MVC controller SkinManagementController.
	/// </summary>
	public abstract partial class SkinManagementControllerGenerated : CommunityManagementControllerBase<SkinManagementModel>
	{
		#region Actions
		
		#region Protected members
		
		/// <summary>
		/// Processes the index bound arguments.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			//should copy all index arguments to corresponding model nodes
			
			if (this._givenPerspective.HasValue)
			{
				// The perspective is overwritten only when one was given, so a request without it
				// keeps the perspective the model already holds.
				this.Model.CurrentPerspective = this._givenPerspective.Value;
			}
			// These assignments run without any check, unlike the perspective, so each model node
			// takes the stored index field exactly as it is, including an unset one.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
			this.Model.PageNumber.Value = this._indexPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
			this.Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
			this.Model.SearchExecuted.Value = this._indexSearchExecuted;
			this.Model.SearchCriteria.Value.Code.Value = this._indexCode;
			this.Model.SearchCriteria.Value.Name.Value = this._indexName;
			this.Model.SearchCriteria.Value.Description.Value = this._indexDescription;
			this.Model.SearchCriteria.Value.State.Value = this._indexState;
			this.Model.SearchCriteria.Value.CompanyId.Value = this._indexCompanyId;
			this.Model.CompanyIdText.Value = this._indexCompanyIdText;
			this.Model.SearchCriteria.Value.MarketId.Value = this._indexMarketId;
			this.Model.MarketIdText.Value = this._indexMarketIdText;
			this.Model.SearchCriteria.Value.PortalName.Value = this._indexPortalName;
		}
		
		/// <summary>
		/// Gets the hyper link for MVC management performance result for action Index.
		/// </summary>
		/// <returns>System.String.</returns>
		protected virtual string GetIndexHyperLink()
		{
			// The result is a relative path with no leading slash. Parameters always appear in the
			// fixed order of the checks below, whatever order the request used.
			var hyperLink = new StringBuilder();
			hyperLink.Append("Administration/SkinManagement/Index");
			// The perspective is always written first and is the only parameter introduced with
			// '?'. An enum formats as its name, so a model with only AllSkins and no other values
			// yields "Administration/SkinManagement/Index?Perspective=AllSkins".
			hyperLink.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			
			// The flag starts false and every branch sets it back to false, so each appended
			// parameter is preceded by '&', which follows on from the '?' written for Perspective.
			bool shouldAddAmpersand = false;
			if (this.Model.SearchCriteria.HasValue)
			{
				// A criteria node is written only when both the SearchCriteria container and the
				// node itself have a value. Text values such as this one pass through
				// Uri.EscapeDataString so spaces and '&' cannot break the query string.
				if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.PageNumber.HasValue)
			{
				hyperLink.Append(shouldAddAmpersand ? '?' : '&');
				// Numeric, boolean and enum nodes are formatted directly without escaping, unlike
				// the text nodes.
				hyperLink.AppendFormat("{0}={1}", "PageNumber", this.Model.PageNumber);
				shouldAddAmpersand = false;
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.StartIdx.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "StartIdx", this.Model.SearchCriteria.Value.StartIdx);
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.EndIdx.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "EndIdx", this.Model.SearchCriteria.Value.EndIdx);
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.CurrentPagingStyle.HasValue)
			{
				hyperLink.Append(shouldAddAmpersand ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "CurrentPagingStyle", this.Model.CurrentPagingStyle);
				shouldAddAmpersand = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				hyperLink.Append(shouldAddAmpersand ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "DisplayAdvancedParams", this.Model.DisplayAdvancedParams);
				shouldAddAmpersand = false;
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.OrderParam.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "OrderParam", this.Model.SearchCriteria.Value.OrderParam);
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.SearchExecuted.HasValue)
			{
				hyperLink.Append(shouldAddAmpersand ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "SearchExecuted", this.Model.SearchExecuted);
				shouldAddAmpersand = false;
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.Code.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "Code", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Code)));
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.Name.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "Name", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.Description.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "Description", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Description)));
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.State.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "State", this.Model.SearchCriteria.Value.State);
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.CompanyId.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "CompanyId", this.Model.SearchCriteria.Value.CompanyId);
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.CompanyIdText.HasValue)
			{
				hyperLink.Append(shouldAddAmpersand ? '?' : '&');
				// CompanyIdText and MarketIdText live on the model itself rather than in
				// SearchCriteria, so they are checked without the container test.
				hyperLink.AppendFormat("{0}={1}", "CompanyIdText", Uri.EscapeDataString(Convert.ToString(this.Model.CompanyIdText)));
				shouldAddAmpersand = false;
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.MarketId.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "MarketId", this.Model.SearchCriteria.Value.MarketId);
					shouldAddAmpersand = false;
				}
			}
			if (this.Model.MarketIdText.HasValue)
			{
				hyperLink.Append(shouldAddAmpersand ? '?' : '&');
				hyperLink.AppendFormat("{0}={1}", "MarketIdText", Uri.EscapeDataString(Convert.ToString(this.Model.MarketIdText)));
				shouldAddAmpersand = false;
			}
			if (this.Model.SearchCriteria.HasValue)
			{
				if (this.Model.SearchCriteria.Value.PortalName.HasValue)
				{
					hyperLink.Append(shouldAddAmpersand ? '?' : '&');
					hyperLink.AppendFormat("{0}={1}", "PortalName", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.PortalName)));
					shouldAddAmpersand = false;
				}
			}
			return hyperLink.ToString();
		}
		
		/// <summary>
		/// Gets the hyper link for MVC management performance result for any action.
		/// </summary>
		/// <returns>System.String.</returns>
		protected override string GetHyperLink()
		{
			// Stays null when there is no model or the init action is anything other than Index,
			// so callers must handle a null link.
			string hyperLink = null;
			if (this.Model != null)
			{
				if (this.Model.InitAction == SkinManagementInitActionEnum.Index)
				{
					hyperLink = this.GetIndexHyperLink();
				}
			}
			return hyperLink;
		}
		
		
		/// <summary>
		/// Determines the current controller is managing the execution of an MVC action.
		/// True means that current controller executed the MVC action. False means another controller executed the MVC action initialized at render time.
		/// </summary>
		/// <returns>System.Boolean.</returns>
		protected override bool IsMvcManagement()
		{
			// The constant true means every action of this controller counts as executed by this
			// controller rather than by another one initialised at render time.
			return true;
		}
		
		/// <summary>
		/// Gets the page identifier.
		/// </summary>
		/// <returns>System.String.</returns>
		protected override string GetPageId()
		{
			// Each of the five perspectives maps to its own identifier. A perspective matching
			// none of them leaves the result null.
			string activeActionId = null;
			if(this.Model != null)
			{
				if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.Default)
				{
					activeActionId = "12000191";
				}
				else if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.LastModifiedSkins)
				{
					activeActionId = "12000207";
				}
				else if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.AllSkins)
				{
					activeActionId = "12000216";
				}
				else if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.ActiveSkins)
				{
					activeActionId = "12000225";
				}
				else if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.InactiveSkins)
				{
					activeActionId = "12000234";
				}
			}
			else
			{
				// With no model the Default perspective's identifier is used, so a page id is
				// still returned.
				activeActionId = "12000191";
			}
			return activeActionId;
		}
		
		
		/// <summary>
		/// Gets the package identifier.
		/// </summary>
		/// <returns>System.String.</returns>
		protected override string GetPackageId()
		{
			// Each package id is the page id for the same perspective prefixed with
			// "administration.". Unlike GetPageId, a missing model gives null here rather than the
			// Default value.
			string activePackageId = null;
			if(this.Model != null)
			{
				if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.Default)
				{
					activePackageId = "administration.12000191";
				}
				else if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.LastModifiedSkins)
				{
					activePackageId = "administration.12000207";
				}
				else if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.AllSkins)
				{
					activePackageId = "administration.12000216";
				}
				else if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.ActiveSkins)
				{
					activePackageId = "administration.12000225";
				}
				else if(this.Model.CurrentPerspective == SkinManagementPerspectiveEnum.InactiveSkins)
				{
					activePackageId = "administration.12000234";
				}
			}
			return activePackageId;
		}
		
		/// <summary>
		/// Executes the ChangePagingStyle action with the given search and paging arguments.
		/// </summary>
		/// <returns>ActionResult.</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ChangePagingStyle(SkinManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SkinSearchOrderParamDataContract? orderParam, bool? searchExecuted, string code, string name, string description, BaseStateDataContract? state, long? companyId, string companyIdText, long? marketId, string marketIdText, string portalName)
		{
			// EmptyResult is what an AJAX request receives when the credit check or the
			// before-action step fails, because the view is rendered only for non-AJAX requests.
			ActionResult actionResult = new EmptyResult();
			//should store all arguments given to ChangePagingStyle action
			
			this._currentPerspective = perspective;
			// These fields hold the raw arguments so that ProcessChangePagingStyleBoundArguments
			// and ChangePagingStyleInternal can read them after this method returns control to
			// them.
			this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStyleCode = code;
			this._changePagingStyleName = name;
			this._changePagingStyleDescription = description;
			this._changePagingStyleState = state;
			this._changePagingStyleCompanyId = companyId;
			this._changePagingStyleCompanyIdText = companyIdText;
			this._changePagingStyleMarketId = marketId;
			this._changePagingStyleMarketIdText = marketIdText;
			this._changePagingStylePortalName = portalName;
			
			
			// The arguments reach the model, and the context URL is refreshed, only when model
			// storage is enabled. Otherwise they stay in the fields alone.
			if (this.ModelStorageEnabled == true)
			{
				this.ProcessChangePagingStyleBoundArguments();
				//if the model storage is enabled and some arguments are changed, the controller must update the current context url if such exists.
				this.UpdateCurrentContextUrl();
			}
			// The credit check uses the key "SkinManagement.ChangePagingStyle". When it fails,
			// neither meta action nor the internal implementation runs.
			if (this.HasCreditsToPerformAction("SkinManagement.ChangePagingStyle") == true)
			{
				// A false result from the before-action meta step skips the internal action and
				// the after-action step entirely.
				if(this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					actionResult = this.ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					// Credits are charged only after the internal action and the after-action meta
					// step have run and the action is reported as successful. The credited key is
					// the screen code followed by ".SkinManagement.ChangePagingStyle".
					if(this.IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SkinManagement.ChangePagingStyle", "SkinManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					//skip render for ajax requests
					if(this.Request.IsAjaxRequest() == false)
					{
						// On refusal a non-AJAX request gets the current view rendered with the
						// model, so the message just added can be shown on the page.
						this.InitializeElements();
						actionResult = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Both refusal paths follow the same pattern: add a message, then render the view
				// only for non-AJAX requests.
				this.AddCreditsInsufficientMessage();
				//skip render for ajax requests
				if(this.Request.IsAjaxRequest() == false)
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}
			// The result is whatever the internal action produced on success, a view on a refused
			// non-AJAX request, or the initial EmptyResult.
			return actionResult;
		}
				
		/// <summary>
		/// Executes the ChangePagingStyle action with the default perspective and no other arguments.
		/// </summary>
		/// <returns>ActionResult.</returns>
		public ActionResult ChangePagingStyle()
		{
			// Passes the Default perspective and null for all seventeen remaining arguments, so
			// the full overload runs as if no search or paging values were sent.
			return ChangePagingStyle(SkinManagementPerspectiveEnum.Default,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null);
		}
		
		#endregion
		#endregion
	}
}
