/*
 * Carries a video-tutorial bulk-action screen's search and paging state between request arguments,
 * the model and a rebuilt link. Each action's arguments are first stored in per-action fields, and
 * a matching Process…BoundArguments method later copies them into the model's search criteria and
 * paging values. GetHyperLink picks the Activate, Deactivate or Delete link builder from the
 * model's InitAction. GetPageId and GetPackageId map the current perspective to fixed identifiers.
 * ChangePagingStyle shows the full order: store the arguments, bind them to a stored or newly
 * built model, then check credits and the before-action hook before running the internal action.
 */
using AlneDex.Mvc.Community.Videotutorial.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Text;
using System;
using Fenlalio.CommonLibrary.MvcLib.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.Mvc.Community.Videotutorial.Controllers.Generated
{
	public abstract partial class VideoTutorialManagementBulkActionControllerGenerated : CommunityManagementControllerBase<VideoTutorialManagementBulkActionModel>
	{
		/// <summary>
		/// Process Delete Bound Arguments
		/// </summary>
		protected virtual void ProcessDeleteBoundArguments()
		{
			// Reads Model and SearchCriteria.Value with no null checks, so it may run only once
			// the model exists; each _delete* field must already hold the Delete request's value,
			// and a null field clears the matching model value.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
			this.Model.PageNumber.Value = this._deletePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
			this.Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
			this.Model.SearchExecuted.Value = this._deleteSearchExecuted;
			this.Model.SearchCriteria.Value.PageId.Value = this._deletePageId;
			this.Model.SearchCriteria.Value.Message.Value = this._deleteMessage;
			this.Model.SearchCriteria.Value.State.Value = this._deleteState;
			this.Model.SearchCriteria.Value.Language.Value = this._deleteLanguage;
		}
		
		
		/// <summary>
		/// Get Delete Hyper Link
		/// </summary>
		protected virtual string GetDeleteHyperLink()
		{
			// Builds a relative URL from the model's current values so the Delete screen can be
			// reopened with the same search and paging state.
			StringBuilder strBld = new StringBuilder();
			strBld.Append("Videotutorial/VideoTutorialManagementBulkAction/Delete");
			// Perspective is always written first and supplies the only '?', so every later pair
			// must be joined with '&'.
			strBld.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			// Because first starts false and is never set to true, every ternary below appends
			// '&'. For example, with only PageNumber 3 set, the result ends in
			// "?Perspective=Delete&PageNumber=3", assuming the perspective formats as its name.
			bool first = false;
			// A parameter is added only when its wrapper has a value; fields under SearchCriteria
			// also need SearchCriteria itself to have a value, so a missing criteria object drops
			// all of them.
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				// Free-text values are URL-encoded so spaces, '&' or '=' in the search words
				// cannot split or corrupt the query string.
				strBld.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.Value));
				first = false;
			}
			if (this.Model.PageNumber.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				// Non-string values are formatted from the wrapper object itself, not from .Value,
				// so the text comes from the wrapper's own formatting and is not URL-encoded.
				strBld.AppendFormat("PageNumber={0}", this.Model.PageNumber);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
				first = false;
			}
			if (this.Model.CurrentPagingStyle.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
				first = false;
			}
			if (this.Model.DisplayAdvancedParams.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
				first = false;
			}
			if (this.Model.SearchExecuted.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PageId.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				// PageId and Message are strings and are URL-encoded like AllWords2Search; State,
				// Language and OrderParam are formatted raw.
				strBld.AppendFormat("PageId={0}", System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.PageId.Value));
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Message.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("Message={0}", System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Message.Value));
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
				first = false;
			}
			if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Language.HasValue)
			{
				strBld.Append(first ? '?' : '&');
				strBld.AppendFormat("Language={0}", this.Model.SearchCriteria.Value.Language);
				first = false;
			}
			return strBld.ToString();
		}
		
		
		/// <summary>
		/// Get HyperLink
		/// </summary>
		protected override string GetHyperLink()
		{
			// Returns null when there is no model or when InitAction matches none of the three
			// actions.
			string returnValue = null;
			if (this.Model != null)
			{
				// Only one link builder runs, chosen by the action that started the screen, not by
				// the current perspective.
				if (this.Model.InitAction == VideoTutorialManagementBulkActionInitActionEnum.Activate)
				{
					returnValue = this.GetActivateHyperLink();
				}
				else if (this.Model.InitAction == VideoTutorialManagementBulkActionInitActionEnum.Deactivate)
				{
					returnValue = this.GetDeactivateHyperLink();
				}
				else if (this.Model.InitAction == VideoTutorialManagementBulkActionInitActionEnum.Delete)
				{
					returnValue = this.GetDeleteHyperLink();
				}
			}
			return returnValue;
		}
		
		
		/// <summary>
		/// Standard Method Getting page ID of this controller
		/// </summary>
		protected override string GetPageId()
		{
			// Each perspective maps to one fixed identifier; a model whose perspective matches
			// none of the four yields null.
			string returnValue = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.VideoTutorialManagementBulkActionInitPage)
				{
					returnValue = "12005451";
				}
				else if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Activate)
				{
					returnValue = "12005460";
				}
				else if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate)
				{
					returnValue = "12005479";
				}
				else if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Delete)
				{
					returnValue = "12005488";
				}
			}
			else
			{
				// With no model, this falls back to the init-page identifier, the same value as
				// the VideoTutorialManagementBulkActionInitPage perspective.
				returnValue = "12005451";
			}
			return returnValue;
		}
		
		
		/// <summary>
		/// Standard Method Getting package ID of this controller
		/// </summary>
		protected override string GetPackageId()
		{
			// Uses the same perspective-to-identifier mapping as GetPageId with a "videotutorial."
			// prefix, but with no model it returns null rather than a default.
			string returnValue = null;
			if (this.Model != null)
			{
				if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.VideoTutorialManagementBulkActionInitPage)
				{
					returnValue = "videotutorial.12005451";
				}
				else if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Activate)
				{
					returnValue = "videotutorial.12005460";
				}
				else if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Deactivate)
				{
					returnValue = "videotutorial.12005479";
				}
				else if (this.Model.CurrentPerspective == VideoTutorialManagementBulkActionPerspectiveEnum.Delete)
				{
					returnValue = "videotutorial.12005488";
				}
			}
			return returnValue;
		}
		
		
		/// <summary>
		/// Change Paging Style
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ChangePagingStyle(VideoTutorialManagementBulkActionPerspectiveEnum? perspective, VideoTutorialManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, AlneDex.Services.Community.Contracts.Videotutorial.VideoTutorialSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String pageId, System.String message, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state, System.String language)
		{
			// Every argument is saved in a field first, because binding may run later as a
			// callback inside InitializeModel, when the method parameters are no longer in scope.
			this._currentPerspective = perspective;
			this._changePagingStyleAllWords2Search = allWords2Search;
			this._changePagingStylePageNumber = pageNumber;
			this._changePagingStyleStartIdx = startIdx;
			this._changePagingStyleEndIdx = endIdx;
			this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
			this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
			this._changePagingStyleOrderParam = orderParam;
			this._changePagingStyleSearchExecuted = searchExecuted;
			this._changePagingStylePageId = pageId;
			this._changePagingStyleMessage = message;
			this._changePagingStyleState = state;
			this._changePagingStyleLanguage = language;
			// With model storage enabled, the request arguments are applied straight to the model
			// and the context URL is refreshed from the updated values.
			if (this.ModelStorageEnabled)
			{
				this.ProcessChangePagingStyleBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// Without storage and with no model yet, a model is built and
			// ProcessChangePagingStyleBoundArguments is passed as the binding callback, so the
			// same field values reach the new model.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (this._currentPerspective == null )
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
				// The page name is set after initialization because Model exists only once
				// InitializeModel has returned.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "VideoTutorial Bulk Action"));
			}
			// EmptyResult is the default, so an Ajax request that fails the credit or hook check
			// gets an empty response instead of a view.
			System.Web.Mvc.ActionResult returnValue = new EmptyResult();
			// The credit key names the controller and action, and credits are charged through
			// CreditViewAction only after the internal action succeeds.
			if (this.HasCreditsToPerformAction("VideoTutorialManagementBulkAction.ChangePagingStyle"))
			{
				// The before-action hook can veto the action; in that case the after-action hook
				// and credit charge are skipped as well.
				if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle") == true )
				{
					returnValue = this.ChangePagingStyleInternal();
					this.ExecuteAfterActionMetaAction("ChangePagingStyle");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".VideoTutorialManagementBulkAction.ChangePagingStyle", "VideoTutorialManagementBulkAction", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
					// Non-Ajax requests get the full view re-rendered with the current model so
					// the failure message can be shown.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						returnValue = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// Insufficient credits skip both hooks and the internal action, and the request is
				// answered the same way as a vetoed one.
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					returnValue = this.View(this.ViewName, this.Model);
				}
			}
			return returnValue;
		}
		
		
		/// <summary>
		/// Process Change Paging Style Bound Arguments
		/// </summary>
		protected virtual void ProcessChangePagingStyleBoundArguments()
		{
			// Mirrors ProcessDeleteBoundArguments using the _changePagingStyle* fields; it is
			// called either directly or as the InitializeModel callback, and in both cases Model
			// and SearchCriteria.Value must already exist.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
			this.Model.PageNumber.Value = this._changePagingStylePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
			this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
			this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
			this.Model.SearchCriteria.Value.PageId.Value = this._changePagingStylePageId;
			this.Model.SearchCriteria.Value.Message.Value = this._changePagingStyleMessage;
			this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
			this.Model.SearchCriteria.Value.Language.Value = this._changePagingStyleLanguage;
		}
	}
}
