/*
 * Builds the return URL and the page and package identifiers for the bulk-action screen over ad
 * instances, and handles its ChangePagingStyle action. ChangePagingStyle stores each incoming
 * argument in a field. It then either applies those fields to the stored model through
 * ProcessChangePagingStyleBoundArguments, or creates a new model and hands that same method to
 * InitializeModel. After that the work runs behind a credit check and a before-action hook, which
 * delegate to ChangePagingStyleInternal. GetHyperLink picks the URL builder from the model's
 * InitAction, while GetPageId and GetPackageId map the current perspective to fixed identifiers.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
using System;


using System.Linq;


using System.Text;

using System.Web;

using System.Web.Mvc;


using System.Diagnostics;

using AlneDex.Mvc.Community.Advertising.Models;

using AlneDex.Mvc.Community.Models;

using AlneDex.Services.Community.Contracts;

using AlneDex.Services.Community.Contracts.Advertising;

using AlneDex.Services.Community.Contracts.Search;


using Fenlalio.CommonLibrary.MvcBase.Managers;

using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts.Common;


using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.Common;

using Fenlalio.CommonLibrary.MvcBase.Controllers;

using Fenlalio.CommonLibrary.MvcBase.Helpers;


public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
{
    /// <summary>
    /// Gets the delete-based url for the current screen
    /// </summary>
    /// <returns>the URL (<see cref="string"/>) for the current screen</returns>
    protected virtual string GetDeleteHyperLink()
    {
        // The path has no leading slash, and the Perspective pair always opens the query string
        // with '?', so every later pair has to be joined with '&'.
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("Advertising/AdInstanceManagementBulkAction/Delete");
        stringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

        // This stays false throughout, so each optional pair below is prefixed with '&'. For
        // example, perspective Delete, CampaignId 42, PageNumber 2 and Name "a b" give
        // Advertising/AdInstanceManagementBulkAction/Delete?Perspective=Delete&CampaignId=42&PageNumber=2&Name=a%20b,
        // and any pair whose wrapper reports no value is left out entirely.
        bool firstParam = false;
         
        // A search-criteria pair needs both the criteria wrapper and its own field to hold a
        // value; the && short-circuit means the criteria's Value is not read when the criteria
        // report none.
        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CampaignId.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            // Values are formatted through their own ToString, the search texts URL-encoded. The order
            // of the pairs here follows the parameter order of ChangePagingStyle.
            stringBuilder.AppendFormat("CampaignId={0}", Model.SearchCriteria.Value.CampaignId);
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            // Free text goes through Convert.ToString and then Uri.EscapeDataString, so spaces,
            // '&' or '=' in the text cannot split the query; "x&y", for example, becomes x%26y.
            stringBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
            firstParam = false;

        }

        // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the
        // model itself rather than on the search criteria, so each needs only its own HasValue
        // check.
        if(Model.PageNumber.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            // StartIdx and EndIdx are written without escaping, as are OrderParam, State and the
            // model-level flags below.
            stringBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
            firstParam = false;

        }

        if(Model.CurrentPagingStyle.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
            firstParam = false;

        }

        if(Model.DisplayAdvancedParams.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
            firstParam = false;

        }

        if(Model.SearchExecuted.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Content.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("Content={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Content)));
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TargetURL.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("TargetURL={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.TargetURL)));
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OwnerCompany.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("OwnerCompany={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OwnerCompany)));
            firstParam = false;

        }

        if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
        {
            stringBuilder.Append(firstParam ? '?' : '&');
            stringBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
            firstParam = false;

        }



        // The result is a relative URL, and GetHyperLink returns it unchanged when the model's
        // InitAction is Delete.
        return stringBuilder.ToString();
    }


    /// <see cref="MVCControllerBase.GetHyperLink" />
    protected override string GetHyperLink()
    {
        // This stays null when there is no model or when InitAction matches none of the three
        // actions, so callers must accept a null link.
        string hyperlink = null;

        if (Model != null)
        {
            // InitAction, not the current perspective, decides which builder runs here.
            if (Model.InitAction == AdInstanceManagementBulkActionInitActionEnum.Activate)
            {
                hyperlink = GetActivateHyperLink();
            }
            else if (Model.InitAction == AdInstanceManagementBulkActionInitActionEnum.Deactivate)
            {
                hyperlink = GetDeactivateHyperLink();
            }
            else if (Model.InitAction == AdInstanceManagementBulkActionInitActionEnum.Delete)
            {
                hyperlink = GetDeleteHyperLink();
            }
        }

        return hyperlink;

    }

    /// <see cref="BaseListControllerGeneratedBase.GetPageId" />
    protected override string GetPageId()
    {
        // Each of the four perspectives maps to its own fixed page id; a perspective matching none
        // of them leaves the result null.
        string pageId = null;

        if (Model != null)
        {
            if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.ActionSelection)
            {
                pageId = "12001145";
            }
            else if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Activate)
            {
                pageId = "12001154";
            }
            else if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Deactivate)
            {
                pageId = "12001163";
            }
            else if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Delete)
            {
                pageId = "12001172";
            }
        }
        else
        {
            // Without a model the action-selection page id is returned, whereas GetPackageId
            // returns null in the same case.
            pageId = "12001145";               
        }

        return pageId;
    }

 /// <see cref="BaseListControllerGeneratedBase.GetPackageId" />
    protected override string GetPackageId()
    {
    	// Each package id is the page id that GetPageId gives for the same perspective, prefixed
    	// with "advertising."; when a perspective is added, both methods need the matching branch.
    	string packageId = null;
    
    	if (Model != null)
    	{
              if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.ActionSelection)
              {
              	packageId = "advertising.12001145";
              }
              else if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Activate)
              {
              	packageId = "advertising.12001154";
              }
              else if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Deactivate)
              {
              	packageId = "advertising.12001163";
              }
              else if (Model.CurrentPerspective == AdInstanceManagementBulkActionPerspectiveEnum.Delete)
              {
              	packageId = "advertising.12001172";
              }
    	}
    
    	return packageId;
    }
    

     
/// <summary>
///  This controller action is supposed to be used from outside
/// </summary>
/// <remark>This method will create the model (<see cref="AdInstanceManagementBulkActionModel"/>) and in case it is successfully created, it will be feeded from parameters passed to this signature</remark>
[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
public ActionResult ChangePagingStyle(AdInstanceManagementBulkActionPerspectiveEnum? perspective,AdInstanceManagementBulkActionInitActionEnum? currentInitAction,long? campaignId,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam,bool? searchExecuted,string name,string content,string targetURL,string ownerCompany,BaseStateDataContract? state)
{
    // Every argument is copied into a field first, because ProcessChangePagingStyleBoundArguments
    // takes no parameters and reads these fields, both on the stored-model path and as the
    // callback passed to InitializeModel.
    _currentPerspective = perspective;
    
    
    _changePagingStyleCampaignId = campaignId;
    
    

    _changePagingStyleAllWords2Search = allWords2Search;
    
    

    _changePagingStylePageNumber = pageNumber;
    
    

    _changePagingStyleStartIdx = startIdx;
    
    

    _changePagingStyleEndIdx = endIdx;
    
    

    _changePagingStyleCurrentPagingStyle = currentPagingStyle;
    
    

    _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
    
    

    _changePagingStyleOrderParam = orderParam;
    
    

    _changePagingStyleSearchExecuted = searchExecuted;
    
    

    _changePagingStyleName = name;
    
    

    _changePagingStyleContent = content;
    
    

    _changePagingStyleTargetURL = targetURL;
    
    

    _changePagingStyleOwnerCompany = ownerCompany;
    
    

    _changePagingStyleState = state;

    
    
    if (ModelStorageEnabled)
    {
        // With model storage on, the stored values are written straight into Model, which must
        // already exist because the method dereferences it; the context URL is refreshed
        // afterwards, once the new values are in place.
        ProcessChangePagingStyleBoundArguments(); 
        
        UpdateCurrentContextUrl();            
    }

    // A new model is built only when storage is off and no model exists yet; currentInitAction is
    // stored only on this path, before InitializeModel runs.
    if (!ModelStorageEnabled && Model == null)
    {
        if(!_currentPerspective.HasValue)
        {
            _currentPerspective = perspective;
        }
        
        _currentInitAction = currentInitAction;                 
        base.InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null); 
        
        // The page name is the screen label looked up for this screen code, with "AdInstance Bulk
        // Action" passed alongside it.
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "AdInstance Bulk Action"));
        
    }

   
    
    // The result stays an EmptyResult when a check fails on an Ajax request, so an Ajax caller
    // gets no view, only the messages that were added.
    ActionResult retVal = new EmptyResult();

    #region CREDITS
    
    // Check if the user has credits to perform the operation
    if (HasCreditsToPerformAction("AdInstanceManagementBulkAction.ChangePagingStyle"))
    {
    #endregion

        #region ExecuteBeforeActionMetaAction
        // The before-action hook can stop the action; the after-action hook and the crediting run
        // only after ChangePagingStyleInternal has produced the result.
        if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
        {
        #endregion
        
            retVal = ChangePagingStyleInternal();
            
            #region ExecuteAfterActionMetaAction
            ExecuteAfterActionMetaAction("ChangePagingStyle");
            #endregion
            
            #region CREDITS
            // Credit the View Action for that user
            if (IsActionSuccesful())
            {
                // The view is credited only when IsActionSuccesful reports success, under a key
                // built from the screen code followed by the controller and action names.
                CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdInstanceManagementBulkAction.ChangePagingStyle", "AdInstanceManagementBulkAction", "Community");
            }
            #endregion
            
        #region ExecuteBeforeActionMetaAction
        }
        else
        {
            // For non-Ajax requests the elements are initialized and the configured view is
            // rendered with the current model, so the failure message added here can be shown.
            AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                retVal = View(this.ViewName, Model);
            }
        }
        #endregion

    #region CREDITS
    }
    else
    {
        // The insufficient-credits branch mirrors the hook-failure branch: a message is added, and
        // only a non-Ajax request gets the view re-rendered.
        AddCreditsInsufficientMessage();
        if (!Request.IsAjaxRequest())
        {
            this.InitializeElements();
            retVal = View(this.ViewName, Model);
        }
    }
    #endregion

	return retVal;
}

/// <summary>
/// Process the arguments bound for the ChangePagingStyle action
/// </summary>
protected virtual void ProcessChangePagingStyleBoundArguments()
    {
    	// Each field is copied without a check, so a parameter absent from the request, bound as
    	// null, overwrites the model value instead of keeping the old one; Model and its
    	// SearchCriteria wrapper must be in place before this runs.
    	Model.SearchCriteria.Value.CampaignId.Value = _changePagingStyleCampaignId;
    	Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
    	Model.PageNumber.Value = _changePagingStylePageNumber;
    	Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
    	Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
    	Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
    	Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
    	Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
    	Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
    	Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
    	Model.SearchCriteria.Value.Content.Value = _changePagingStyleContent;
    	Model.SearchCriteria.Value.TargetURL.Value = _changePagingStyleTargetURL;
    	Model.SearchCriteria.Value.OwnerCompany.Value = _changePagingStyleOwnerCompany;
    	Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
    }
}
}
