/*
 * Builds the query link back to the Help manager management Index screen from the current model,
 * maps the model's perspective to a page id and a package id, and serves two list actions,
 * ChangePagingStyle and ResultListGoToPage. Each action first saves its request arguments in
 * per-action fields, then copies them into the model: directly when model storage is enabled, or
 * as the callback InitializeModel runs when no model exists yet. After that it checks credits and
 * runs the before-action meta action, calls the matching Internal method, runs the after-action
 * step and records the credit on success. If either check fails, it adds a message and re-renders
 * the view for normal requests, or returns an empty result for Ajax requests.
 */
using System;
using System.Text;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.FileUpload;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Logging;
using static System.String;
using AlneDex.CommonBusiness.Mvc.Helpers;
using AlneDex.Archive.Client;
using AlneDex.ReferenceData.Mvc.Client;

using AlneDex.Mvc.Community.Help.Models;


namespace AlneDex.Mvc.Community.Help.Controllers.Generated
{
    public abstract partial class HelpManagerManagementControllerGenerated : CommunityManagementControllerBase<HelpManagerManagementModel> 
    {

          #region Action Argument Fields 



	#endregion 






        //--------------------------------------------
	
	#region Review Support

	//-----------------------------------------------------
	//-----------------------------------------------------

        #region View Name


	//-----------------------------------------------------
	//-----------------------------------------------------------
	//HelpManagerManagement
	

        #endregion


	#region Screen Code 


	//-----------------------------------------------------
	//-----------------------------------------------------------
	//HelpManagerManagement
	
 
        #endregion 





	#region ModelStorageEnabled 


	//-----------------------------------------------------
	//-----------------------------------------------------------
	//HelpManagerManagement
	
 
        #endregion 


        #region Hyper Link 


	//-----------------------------------------------------------
	//-----------------------------------------------------------


	//-----------------------------------------------------------
	//-----------------------------------------------------------
	//HelpManagerManagement-Support Default Hyper Link
	protected virtual string GetIndexHyperLink()
	{
		// The link is relative, with no leading slash, and starts with the fixed Index route;
		// GetHyperLink is the only caller shown here.
		StringBuilder builder = new StringBuilder();

                // The perspective is always written as the first query pair, so every optional
                // pair after it is joined with an ampersand.
                builder.Append("Help/HelpManagerManagement/Index");
		//Its a command link
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
		// Each optional part below is added only when its wrapper has a value, so absent criteria
		// leave no empty key in the link. Text values are URL encoded; the others are formatted as they are.
		bool isFirstParameter = false;
		// The SearchCriteria wrapper is tested first, and the && stops before SearchCriteria.Value
		// is read when there are no criteria. For example, perspective Default and AllWords2Search
		// "help page" give
		// "Help/HelpManagerManagement/Index?Perspective=Default&AllWords2Search=help+page",
		// because UrlEncode turns the space into a plus.
		if (Model.SearchCriteria.HasValue == true && Model.SearchCriteria.Value.AllWords2Search.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.Value));
			isFirstParameter = false;
		}
		// This reads PageNumber from the model itself, not from the search criteria, so it is
		// added even when SearchCriteria has no value. It passes the wrapper itself, not its
		// Value, to AppendFormat.
		if (Model.PageNumber.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("PageNumber={0}", Model.PageNumber);
			isFirstParameter = false;
		}
		// StartIdx and EndIdx are only written when criteria exist, and each one is added on its
		// own, so a link can carry one bound without the other.
		if (Model.SearchCriteria.HasValue == true && Model.SearchCriteria.Value.StartIdx.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
			isFirstParameter = false;
		}
		if (Model.SearchCriteria.HasValue == true && Model.SearchCriteria.Value.EndIdx.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
			isFirstParameter = false;
		}
		if (Model.CurrentPagingStyle.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
			isFirstParameter = false;
		}
		if (Model.DisplayAdvancedParams.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
			isFirstParameter = false;
		}
		// OrderParam is written in its default string form with no URL encoding, and the same
		// holds for the wrapped numbers and flags above.
		if (Model.SearchCriteria.HasValue == true && Model.SearchCriteria.Value.OrderParam.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
			isFirstParameter = false;
		}
		if (Model.SearchExecuted.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
			isFirstParameter = false;
		}
		// PageId, PageTitle and UrlForWiki are free text, so they pass through UrlEncode, which
		// escapes characters such as ampersands and equals signs that would otherwise split the
		// query.
		if (Model.SearchCriteria.HasValue == true && Model.SearchCriteria.Value.PageId.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("PageId={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.PageId.Value));
			isFirstParameter = false;
		}
		if (Model.SearchCriteria.HasValue == true && Model.SearchCriteria.Value.PageTitle.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("PageTitle={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.PageTitle.Value));
			isFirstParameter = false;
		}
		if (Model.SearchCriteria.HasValue == true && Model.SearchCriteria.Value.UrlForWiki.HasValue == true)
		{
			builder.Append(isFirstParameter ? '?' : '&');
			builder.AppendFormat("UrlForWiki={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.UrlForWiki.Value));
			isFirstParameter = false;
		}

		// The pairs always come out in this fixed order, whatever order the values were set in.
		return builder.ToString();
	}

	//-----------------------------------------------------------
	//-----------------------------------------------------------


	//-----------------------------------------------------
	//-----------------------------------------------------
	//HelpManagerManagement
	

	protected override string GetHyperLink()
	{
		// The result stays null when there is no model, or when the model was started by any init
		// action other than Index.
		string result = null;
		// The null check comes first, so InitAction is never read on a missing model.
		if ((Model != null) && (Model.InitAction == AlneDex.Mvc.Community.Help.Models.HelpManagerManagementInitActionEnum.Index))
		{
			result = GetIndexHyperLink();
		}

		return result;
	}
 
        #endregion 





	#region Mvc Management 


	//-----------------------------------------------------
	//-----------------------------------------------------------
	//HelpManagerManagement
	
	protected override bool IsMvcManagement()
	{
		// Always true for this screen, whatever state the model is in.
		return true;
	}
 
        #endregion 


	#region Page Id 


	//-----------------------------------------------------
	//-----------------------------------------------------------
	//HelpManagerManagement
	
	protected override string GetPageId()
	{
		// If a model exists but its perspective is none of the three values tested below, the
		// method returns null.
		string result = null;
		// With no model, the Default perspective's id is used, as in the else branch below, so
		// early calls still get an id.
		if (Model != null)
		{
			// Each perspective maps to its own fixed literal id, and GetPackageId returns the same
			// three literals with a "help." prefix.
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum.Default)
			{
			       result =  "12003277";
			}
			else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum.LastModified)
			{
			       result =  "12003286";
			}
			else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum.All)
			{
			       result =  "12003295";
			}
		}
		else 
		{
	       result =  "12003277";
		}

		return result;
	}
 
        #endregion 





	#region Package Id 


	//-----------------------------------------------------
	//-----------------------------------------------------------
	//HelpManagerManagement
	
	protected override string GetPackageId()
	{
		// Unlike GetPageId, a missing model leaves the package id null instead of falling back to
		// the Default value.
		string result = null;

		if (Model != null)
		{

			// The literals must stay in step with GetPageId: each one is the page id for the same
			// perspective with "help." in front.
			if (Model.CurrentPerspective == AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum.Default)
			{
			       result =  "help.12003277";
			}
			else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum.LastModified)
			{
			       result =  "help.12003286";
			}
			else if (Model.CurrentPerspective == AlneDex.Mvc.Community.Help.Models.HelpManagerManagementPerspectiveEnum.All)
			{
			       result =  "help.12003295";
			}


		}

		return result;
	}
 
        #endregion 


	//-----------------------------------------------------
	//-----------------------------------------------------
	//-----------------------------------------------------
	//-----------------------------------------------------




	#endregion 




	//--------------------------------------------------------------------------
	//--------------------------------------------------------------------------
	#region Method ChangePagingStyle
	//--------------------------------------------------------------------------
	//--------------------------------------------------------------------------


	//--------------------------------------------------------------------------
	//Bound Variables Override
	[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
	public ActionResult ChangePagingStyle(
			Nullable<HelpManagerManagementPerspectiveEnum> perspective, 
			string allWords2Search, 
			Nullable<int> pageNumber, 
			Nullable<long> startIdx, 
			Nullable<long> endIdx, 
			Nullable<int> currentPagingStyle, 
			Nullable<bool> displayAdvancedParams, 
			Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> orderParam, 
			Nullable<bool> searchExecuted, 
			string pageId, 
			string pageTitle, 
			string urlForWiki
	)
	{
		// All arguments are saved to fields before anything else, because
		// ProcessChangePagingStyleBoundArguments takes no parameters and reads only these fields,
		// both when called directly and when InitializeModel calls it back.
		_currentPerspective = perspective;
		_changePagingStyleAllWords2Search = allWords2Search;
		_changePagingStylePageNumber = pageNumber;
		_changePagingStyleStartIdx = startIdx;
		_changePagingStyleEndIdx = endIdx;
		_changePagingStyleCurrentPagingStyle = currentPagingStyle;
		_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
		_changePagingStyleOrderParam = orderParam;
		_changePagingStyleSearchExecuted = searchExecuted;
		_changePagingStylePageId = pageId;
		_changePagingStylePageTitle = pageTitle;
		_changePagingStyleUrlForWiki = urlForWiki;


		// With model storage enabled, the arguments are written straight into the stored model, so
		// this branch expects a Model to be present already.
		if (this.ModelStorageEnabled)
		{
			//Always take the back up
			ProcessChangePagingStyleBoundArguments();
			// The context URL is refreshed after the model changes, so it reflects the newly bound
			// values.
			UpdateCurrentContextUrl();
		}
		else
		{
			// Without model storage, arguments are applied only while the model is being created;
			// if a Model already exists, this branch leaves it unchanged.
			if (Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}

				// The bound-argument method is passed as a delegate, so InitializeModel decides
				// when the fields are copied into the new model.
				InitializeModel(
						false,
						ProcessChangePagingStyleBoundArguments, 
						null, 
						null);

                            // The page name is set after InitializeModel returns, because the
                            // Model only exists from that point.
                            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Help Manager Management"));

			}

		}

                // EmptyResult is what an Ajax request gets back when the credit check or the
                // before-action step fails.
                ActionResult result =  new EmptyResult();
		// The credit key joins the screen name and the action name with a dot. The later credit
		// record adds the ScreenCode and another dot in front of that same text.
		if (this.HasCreditsToPerformAction("HelpManagerManagement.ChangePagingStyle"))
		{
			if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
			{
				// The Internal method is only reached when credits are available and the
				// before-action step returns true.
				result = ChangePagingStyleInternal();

				// The after-action step runs whether or not the action succeeded. Only the credit
				// record below depends on IsActionSuccesful.
				this.ExecuteAfterActionMetaAction("ChangePagingStyle");

				if (this.IsActionSuccesful())
				{
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+ "." + "HelpManagerManagement.ChangePagingStyle", "HelpManagerManagement", "Community");
				}

			}
			else 
			{
				// The failure message is added for every request, but only non-Ajax requests get a
				// rendered view that shows it.
				this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
				
				if (!Request.IsAjaxRequest())
				{
					// The page elements are set up before View is built, so the re-rendered page
					// has what it needs to show the current model.
					InitializeElements();

					result = View(this.ViewName, this.Model);
				}
				
		 		
			}
		}
		else 
		{
			// This handles a lack of credits the same way as a failed before-action step: a
			// message for every request, a full view only for normal ones.
			this.AddCreditsInsufficientMessage();

			if (!Request.IsAjaxRequest())
			{
				InitializeElements();

				result = View(this.ViewName, this.Model);
			}

		}

		return result;
	}

	//--------------------------------------------------------------------------
	


	public ActionResult ChangePagingStyle()
	{

		// The parameterless overload starts at the Default perspective with every filter and
		// paging value null, and then runs the same binding and credit checks. Unlike the full
		// overload, it has no AcceptVerbs attribute.
		return ChangePagingStyle(
				HelpManagerManagementPerspectiveEnum.Default,
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null			);
	}


	//--------------------------------------------------------------------------
	protected virtual void ProcessChangePagingStyleBoundArguments()
	{
		// Every wrapper's Value is overwritten, even with null, so a missing argument clears the
		// earlier value instead of keeping it. The SearchCriteria wrapper is not checked here
		// before its Value is used.
		Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
		Model.PageNumber.Value = _changePagingStylePageNumber;
		Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
		Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
		Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
		Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
		Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
		Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
		Model.SearchCriteria.Value.PageId.Value = _changePagingStylePageId;
		Model.SearchCriteria.Value.PageTitle.Value = _changePagingStylePageTitle;
		Model.SearchCriteria.Value.UrlForWiki.Value = _changePagingStyleUrlForWiki;
	}

	#endregion
	//--------------------------------------------------------------------------
	//--------------------------------------------------------------------------






	//--------------------------------------------------------------------------
	//--------------------------------------------------------------------------
	#region Method ResultListGoToPage
	//--------------------------------------------------------------------------
	//--------------------------------------------------------------------------


	//--------------------------------------------------------------------------
	//Bound Variables Override
	[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
	public ActionResult ResultListGoToPage(
			Nullable<HelpManagerManagementPerspectiveEnum> perspective, 
			string allWords2Search, 
			Nullable<int> pageNumber, 
			Nullable<long> startIdx, 
			Nullable<long> endIdx, 
			Nullable<int> currentPagingStyle, 
			Nullable<bool> displayAdvancedParams, 
			Nullable<AlneDex.Services.Community.Contracts.Help.HelpManagerSearchOrderParamDataContract> orderParam, 
			Nullable<bool> searchExecuted, 
			string pageId, 
			string pageTitle, 
			string urlForWiki
	)
	{
		// These fields mirror the ChangePagingStyle ones but belong to this action, so the two
		// bindings do not overwrite each other's saved arguments.
		_currentPerspective = perspective;
		_resultListGoToPageAllWords2Search = allWords2Search;
		_resultListGoToPagePageNumber = pageNumber;
		_resultListGoToPageStartIdx = startIdx;
		_resultListGoToPageEndIdx = endIdx;
		_resultListGoToPageCurrentPagingStyle = currentPagingStyle;
		_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
		_resultListGoToPageOrderParam = orderParam;
		_resultListGoToPageSearchExecuted = searchExecuted;
		_resultListGoToPagePageId = pageId;
		_resultListGoToPagePageTitle = pageTitle;
		_resultListGoToPageUrlForWiki = urlForWiki;


		// The flow matches ChangePagingStyle step for step. The only difference is the transaction
		// flag set just before InitializeModel when no model exists yet.
		if (this.ModelStorageEnabled)
		{
			//Always take the back up
			ProcessResultListGoToPageBoundArguments();
			UpdateCurrentContextUrl();
		}
		else
		{
			if (Model == null)
			{
				if (_currentPerspective == null)
				{
					_currentPerspective = perspective;
				}

				//Avoid adding a transaction
				AvoidCallingInitTransaction = true;

				// The flag above is set before this call, so it is already in effect while the new
				// model is created.
				InitializeModel(
						false,
						ProcessResultListGoToPageBoundArguments, 
						null, 
						null);

                            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Help Manager Management"));

			}

		}

                ActionResult result =  new EmptyResult();
		// The credit checks and the later credit record use this action's own key, so paging
		// through results is counted apart from changing the paging style.
		if (this.HasCreditsToPerformAction("HelpManagerManagement.ResultListGoToPage"))
		{
			if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
			{
				result = ResultListGoToPageInternal();

				this.ExecuteAfterActionMetaAction("ResultListGoToPage");

				if (this.IsActionSuccesful())
				{
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode+ "." + "HelpManagerManagement.ResultListGoToPage", "HelpManagerManagement", "Community");
				}

			}
			else 
			{
				// This mirrors ChangePagingStyle: the message is added for every request, and only
				// non-Ajax requests re-render the view.
				this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();

					result = View(this.ViewName, this.Model);
				}
				
		 		
			}
		}
		else 
		{
			this.AddCreditsInsufficientMessage();

			if (!Request.IsAjaxRequest())
			{
				InitializeElements();

				result = View(this.ViewName, this.Model);
			}

		}

		return result;
	}

	//--------------------------------------------------------------------------
	


	public ActionResult ResultListGoToPage()
	{

		// Like the other parameterless overload, this starts from the Default perspective with
		// every argument null, which clears all paging and filter values during binding.
		return ResultListGoToPage(
				HelpManagerManagementPerspectiveEnum.Default,
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null, 
				null			);
	}


	//--------------------------------------------------------------------------
	protected virtual void ProcessResultListGoToPageBoundArguments()
	{
		// This copies from this action's fields in the same order as the ChangePagingStyle
		// version, and it also writes null wrappers' Values without checking them first.
		Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
		Model.PageNumber.Value = _resultListGoToPagePageNumber;
		Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
		Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
		Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
		Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
		Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
		Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
		Model.SearchCriteria.Value.PageId.Value = _resultListGoToPagePageId;
		Model.SearchCriteria.Value.PageTitle.Value = _resultListGoToPagePageTitle;
		Model.SearchCriteria.Value.UrlForWiki.Value = _resultListGoToPageUrlForWiki;
	}

	#endregion
	//--------------------------------------------------------------------------
	//--------------------------------------------------------------------------




    }
}
