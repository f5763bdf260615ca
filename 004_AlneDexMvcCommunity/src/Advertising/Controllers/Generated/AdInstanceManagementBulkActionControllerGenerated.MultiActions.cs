/*
 * A posted Delete request for the ad instance bulk action screen is handled in several steps.
 * Delete copies its arguments into the _delete fields, builds the model, and has
 * ProcessDeleteBoundArguments copy those fields into the model's search criteria and paging
 * values. It then checks credits and runs a before-action hook before calling DeleteInternal.
 * GetDeactivateHyperLink works the other way round: it reads the same model values back out to
 * build a relative link to the Deactivate action. The _delete fields must be assigned before the
 * model is initialized, because the argument-processing step reads them.
 */
namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    using AlneDex.Services.Community.Contracts.Advertising;
    using AlneDex.Mvc.Community.Advertising.Models;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Infrastructure;
    using Fenlalio.Translator.Services.Contracts;
    using System;
    using System.ServiceModel.Security;
    using System.Text;
    using System.Web.Mvc;
    using System.Xml.Serialization;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

	/// <summary>
	/// Summary for AdInstanceManagementBulkActionController
	/// </summary>
	public abstract partial class AdInstanceManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdInstanceManagementBulkActionModel>
	{
		#region Delete

        /// <summary>
        /// Builds a relative URL that keeps the current perspective and every search, paging and
        /// display value the model currently holds. With only CampaignId and PageNumber set, the
        /// result is
        /// Advertising/AdInstanceManagementBulkAction/Deactivate?Perspective=P&amp;CampaignId=C&amp;PageNumber=N,
        /// where P, C and N are the model's formatted values.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();

            urlBuilder.Append(@"Advertising/AdInstanceManagementBulkAction/Deactivate");
            // Perspective is always written first and opens the query string with '?', so each
            // optional parameter after it is joined with '&'.
            urlBuilder.AppendFormat(@"?{0}={1}", @"Perspective", Model.CurrentPerspective);

            bool isFirstNode = false;
            
            // A parameter is written only when the model holds it. Those under SearchCriteria also
            // need SearchCriteria itself to be set, so absent values are left out of the link
            // rather than sent empty.
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CampaignId.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"CampaignId={0}", Model.SearchCriteria.Value.CampaignId);
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                // Free-text values such as this one, Name, Content, TargetURL and OwnerCompany go
                // through Uri.EscapeDataString, so spaces, '&' or '=' in user input cannot split
                // or corrupt the query string. Numeric, boolean and enum values are appended as
                // formatted.
                urlBuilder.AppendFormat(@"AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirstNode = false;
            }
            
            if (Model.PageNumber.HasValue)
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"PageNumber={0}", Model.PageNumber);
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstNode = false;
            }
            
            if (Model.CurrentPagingStyle.HasValue)
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstNode = false;
            }
            
            if (Model.DisplayAdvancedParams.HasValue)
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstNode = false;
            }
            
            if (Model.SearchExecuted.HasValue)
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"SearchExecuted={0}", Model.SearchExecuted);
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Content.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"Content={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Content)));
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TargetURL.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"TargetURL={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.TargetURL)));
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OwnerCompany.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"OwnerCompany={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OwnerCompany)));
                isFirstNode = false;
            }
            
            if ((Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue))
            {
                urlBuilder.Append(isFirstNode ? '?' : '&');
                urlBuilder.AppendFormat(@"State={0}", Model.SearchCriteria.Value.State);
                isFirstNode = false;
            }
            
            // The parameter order follows the order of the checks above. Changing the order
            // changes only the text of the URL, not which values it carries.
            return urlBuilder.ToString();

        }


        /// <summary>
        /// POST-only action; each query argument is optional and may arrive null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Delete(
            AdInstanceManagementBulkActionPerspectiveEnum? perspective
            , AdInstanceManagementBulkActionInitActionEnum? currentInitAction
            , long? campaignId
            , string allWords2Search
            , int? pageNumber
            , long? startIdx
            , long? endIdx
            , int? currentPagingStyle
            , bool? displayAdvancedParams
            , AdInstanceByCampaignIndexedSearchOrderParamDataContract? orderParam
            , bool? searchExecuted
            , string name
            , string content
            , string targetURL
            , string ownerCompany
            , BaseStateDataContract? state
            )
		{
            // These fields carry the request arguments to ProcessDeleteBoundArguments, which runs
            // later inside model initialization. They therefore have to be set before either
            // initialization branch below.
            _currentPerspective = perspective;
            _deleteCampaignId = campaignId;
            _deleteAllWords2Search = allWords2Search;
            _deletePageNumber = pageNumber;
            _deleteStartIdx = startIdx;
            _deleteEndIdx = endIdx;
            _deleteCurrentPagingStyle = currentPagingStyle;
            _deleteDisplayAdvancedParams = displayAdvancedParams;
            _deleteOrderParam = orderParam;
            _deleteSearchExecuted = searchExecuted;
            _deleteName = name;
            _deleteContent = content;
            _deleteTargetURL = targetURL;
            _deleteOwnerCompany = ownerCompany;
            _deleteState = state;
            if (ModelStorageEnabled)
            {
                BeforeModelInstanciation();
                // A null perspective falls back to the Delete perspective; the init action is
                // always Delete on this path.
                Model = new AdInstanceManagementBulkActionModel(AdInstanceManagementBulkActionInitActionEnum.Delete, ((_currentPerspective.HasValue) ? ((AdInstanceManagementBulkActionPerspectiveEnum)_currentPerspective) : AdInstanceManagementBulkActionPerspectiveEnum.Delete));
                AfterModelInstanciation();
                InitializeModelAttributes();
                // Arguments are applied only after InitializeModelAttributes, since they are
                // written into Model.SearchCriteria.Value and its wrappers.
                ProcessDeleteBoundArguments();
                SetModelDefaultValues();
                UpdateCurrentContextUrl();
            }
            // This branch runs only when model storage is off and no model exists yet, so an
            // already-present model is reused unchanged.
            if ((!ModelStorageEnabled && Model == null))
            {
                if ((!_currentPerspective.HasValue))
                {
                    _currentPerspective = AdInstanceManagementBulkActionPerspectiveEnum.Delete;
                }
                _currentInitAction = AdInstanceManagementBulkActionInitActionEnum.Delete;
                // ProcessDeleteBoundArguments is passed as a callback, so the same field-to-model
                // copy is used on this path as on the storage path.
                this.InitializeModel(true, this.ProcessDeleteBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "AdInstance Bulk Action"));
            }

			// EmptyResult is what comes back when a check fails on an Ajax request; only non-Ajax
			// requests get the view rendered again.
			var result = (ActionResult)new EmptyResult();
			// The credit check uses the key AdInstanceManagementBulkAction.Delete. If it fails,
			// DeleteInternal never runs.
			if (this.HasCreditsToPerformAction("AdInstanceManagementBulkAction.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    result = DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    // Credits for the view action are recorded only after the after-hook has run
                    // and the action reports success, so failed deletes do not consume credits.
                    if(this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdInstanceManagementBulkAction.Delete", "AdInstanceManagementBulkAction", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Delete");
					if (!Request.IsAjaxRequest())
					{
                    // Elements are initialized before the view is built so that the re-rendered
                    // page, which now carries the failure message, is complete.
                    this.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
                this.InitializeElements();
                result = View(ViewName, Model);
			}
			}

			return result;
		}

        protected virtual void ProcessDeleteBoundArguments()
        {
            // Every field is assigned, including null ones, so a value missing from the request
            // overwrites any earlier model value with null. This requires Model and its
            // SearchCriteria value to exist already.
            Model.SearchCriteria.Value.CampaignId.Value = _deleteCampaignId;
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            Model.PageNumber.Value = _deletePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
            Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
            Model.SearchExecuted.Value = _deleteSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _deleteName;
            Model.SearchCriteria.Value.Content.Value = _deleteContent;
            Model.SearchCriteria.Value.TargetURL.Value = _deleteTargetURL;
            Model.SearchCriteria.Value.OwnerCompany.Value = _deleteOwnerCompany;
            Model.SearchCriteria.Value.State.Value = _deleteState;
        }
        #endregion

     }
}
