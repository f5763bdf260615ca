/*
 * Rebuilds the delete view of a bulk action page for ad campaigns and maps the page's state to
 * page and localization ids. ProcessDeleteBoundArguments copies stored delete values back into the
 * model's search criteria, paging and display flags. GetDeleteHyperLink reads those same model
 * values and turns each one that is set into a query parameter on a relative Delete link.
 * GetHyperLink picks the Activate, Deactivate or Delete link builder from the model's InitAction.
 * GetPageId and GetPackageId map the model's CurrentPerspective to a fixed page id and to that id
 * prefixed with "advertising.".
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    public abstract partial class AdCampaignManagementBulkActionControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementBulkActionModel>
    {
        #region DeleteProps helper
       
           /// <summary>
            /// Performs presets on the perspective that should be deleted
            /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
           // Model and SearchCriteria.Value must already exist before this runs, because each
           // assignment dereferences them without the HasValue checks that GetDeleteHyperLink
           // makes. Each of the sixteen model values gets its matching _delete field, and these
           // are the same values the link builder reads back as query parameters.
           Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
           Model.PageNumber.Value = _deletePageNumber;
           Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
           Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
           Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
           Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
           Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
           Model.SearchExecuted.Value = _deleteSearchExecuted;
           Model.SearchCriteria.Value.Name.Value = _deleteName;
           Model.SearchCriteria.Value.OwnerName.Value = _deleteOwnerName;
           Model.SearchCriteria.Value.Target.Value = _deleteTarget;
           Model.SearchCriteria.Value.StartDateFrom.Value = _deleteStartDateFrom;
           Model.SearchCriteria.Value.StartDateTo.Value = _deleteStartDateTo;
           Model.SearchCriteria.Value.EndDateFrom.Value = _deleteEndDateFrom;
           Model.SearchCriteria.Value.EndDateTo.Value = _deleteEndDateTo;
           Model.SearchCriteria.Value.State.Value = _deleteState;
          
        }
       
       
            /// <summary>
            /// Gets the Delete presentation hyperlink
            /// </summary>
            /// <returns></returns>
        protected virtual String GetDeleteHyperLink()
        {         
            // The link always starts with the controller path and the Perspective parameter, so it
            // is never empty even when no search value is set.
            StringBuilder retHelpInfo = new StringBuilder();
            retHelpInfo.Append("Advertising/AdCampaignManagementBulkAction/Delete");
            retHelpInfo.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            
            // isFirst starts false and every branch sets it false again, so each later parameter
            // is joined with '&' after the Perspective parameter that already opened the query
            // with '?'. For example, with only PageNumber and Name set the result is the path,
            // then ?Perspective=..., then &PageNumber=..., then &Name=....
            Boolean isFirst = false;
            
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  // Free-text search fields are URL encoded before being written, so their text
                  // stays within a single query parameter.
                  retHelpInfo.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                  isFirst = false;
                }
            
            
                // The property object itself, not its Value, is passed to AppendFormat, so the
                // written text is that object's string form and it is not URL encoded. The paging,
                // flag and ordering parameters below are written the same way.
                if (Model.PageNumber.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("PageNumber={0}", Model.PageNumber);
                  isFirst = false;
                }
            
            
                // Each criterion inside SearchCriteria is written only when SearchCriteria itself
                // has a value and the inner field has one. A criteria object without a value adds
                // no criterion parameters, while PageNumber and the other top-level values can
                // still appear.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                  isFirst = false;
                }
            
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                  isFirst = false;
                }
            
            
                if (Model.CurrentPagingStyle.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                  isFirst = false;
                }
            
            
                if (Model.DisplayAdvancedParams.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                  isFirst = false;
                }
            
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                  isFirst = false;
                }
            
            
                if (Model.SearchExecuted.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                  isFirst = false;
                }
            
                // Name and OwnerName go through Convert.ToString and Uri.EscapeDataString like
                // AllWords2Search, so characters such as '&' or '=' in them are sent as escaped
                // text.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                  isFirst = false;
                }
            
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OwnerName.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("OwnerName={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.OwnerName)));
                  isFirst = false;
                }
            
                 if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Target.HasValue) 
                 {
                     retHelpInfo.Append(isFirst ? '?' : '&');  
                     retHelpInfo.AppendFormat("Target={0}", Model.SearchCriteria.Value.Target);
                     isFirst = false;
                 }
            
            
                // The four date bounds are written only when set, each as its own parameter, so a
                // range given with one end adds a single parameter.
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartDateFrom.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("StartDateFrom={0}", Model.SearchCriteria.Value.StartDateFrom);
                  isFirst = false;
                }
            
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartDateTo.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("StartDateTo={0}", Model.SearchCriteria.Value.StartDateTo);
                  isFirst = false;
                }
            
            
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDateFrom.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("EndDateFrom={0}", Model.SearchCriteria.Value.EndDateFrom);
                  isFirst = false;
                }
            
                if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDateTo.HasValue) 
                {
                  retHelpInfo.Append(isFirst ? '?' : '&');  
                  retHelpInfo.AppendFormat("EndDateTo={0}", Model.SearchCriteria.Value.EndDateTo);
                  isFirst = false;
                }
            
                 if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue) 
                 {
                     retHelpInfo.Append(isFirst ? '?' : '&');  
                     retHelpInfo.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                     isFirst = false;
                 }
           

           // The path has no leading slash, so whoever uses this link resolves it against some
           // base.
           return retHelpInfo.ToString();
        }
       
       
         protected override string GetHyperLink()
        {
            // The result stays null when there is no model or when InitAction matches none of the
            // three actions checked below.
            string retHelpInfo = null;
            
            if (Model != null)
            {
                // Only one builder runs, chosen by InitAction, so the Delete link is produced only
                // when InitAction is Delete.
                if (Model.InitAction == Advertising.Models.AdCampaignManagementBulkActionInitActionEnum.Activate) 
                    retHelpInfo = GetActivateHyperLink();
                else if (Model.InitAction == Advertising.Models.AdCampaignManagementBulkActionInitActionEnum.Deactivate) 
                    retHelpInfo = GetDeactivateHyperLink();
                else  if (Model.InitAction == Advertising.Models.AdCampaignManagementBulkActionInitActionEnum.Delete) 
                    retHelpInfo = GetDeleteHyperLink();
            }
            
            return retHelpInfo;
        }
       #endregion
       
         /// <summary>
        /// Performs getting the pageId associated with this controller
        /// </summary>
        /// <returns>The corresponding pageId</returns>
        protected override String GetPageId()
        {
            // Each of the four perspectives maps to its own fixed page id. A model whose
            // perspective matches none of them yields null.
            String retPageId = null;

            if (Model != null)
            {
                // For example, a Delete perspective returns "12000827", and GetPackageId returns
                // "advertising.12000827" for the same perspective.
                if (Model.CurrentPerspective == Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Default) 
                  retPageId = "12000793";
                else if (Model.CurrentPerspective == Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Activate) 
                  retPageId = "12000809";
                else if (Model.CurrentPerspective == Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Deactivate) 
                  retPageId = "12000818";
                else  if (Model.CurrentPerspective == Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Delete) 
                  retPageId = "12000827";
            
            }else
                retPageId = "12000793";
            
            // Without a model the Default page id is returned, so a request that failed to bind still
            // gets a page.
            return retPageId;
        }
       
        /// <summary>
        /// Performs composing of package id to be used when loading the data from localization service
        /// </summary>
        /// <returns>The package id</returns>
        protected override String GetPackageId()
        {
            // The package ids repeat the page ids from GetPageId with the "advertising." prefix,
            // so both methods must change together when a perspective is added.
            String retPackageId = null;
            
            if (Model != null)
            {
                if (Model.CurrentPerspective == Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Default) 
                   retPackageId = "advertising.12000793";
                else if (Model.CurrentPerspective == Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Activate) 
                   retPackageId = "advertising.12000809";
                else if (Model.CurrentPerspective == Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Deactivate) 
                   retPackageId = "advertising.12000818";
                else  if (Model.CurrentPerspective == Advertising.Models.AdCampaignManagementBulkActionPerspectiveEnum.Delete) 
                   retPackageId = "advertising.12000827";
            
            }
            
            // Unlike GetPageId, there is no fallback: a null model or an unmatched perspective
            // returns null instead of the Default package id.
            return retPackageId;
        }
    }
}
