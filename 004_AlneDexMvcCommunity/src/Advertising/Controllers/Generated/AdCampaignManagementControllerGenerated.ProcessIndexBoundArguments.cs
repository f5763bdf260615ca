/*
 * Fills the AdCampaignManagement model from arguments bound to the Index action and turns that
 * model state back into a relative Index URL. It also picks page and package identifiers based on
 * the current perspective. ProcessIndexBoundArguments copies the _index fields into the model.
 * GetIndexHyperLink then reads the model, not those fields, so the link reflects whatever the
 * model holds after that copy. GetHyperLink builds a link only for the Index init action, and
 * GetPageId and GetPackageId both branch on Model.CurrentPerspective over the same five
 * perspectives.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Menu;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Services.Community.Contracts.Advertising;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
    /// <summary>
    /// Manages AdCampaignManagement
    /// </summary>
    public abstract partial class AdCampaignManagementControllerGenerated : CommunityManagementControllerBase<AdCampaignManagementModel>
    {
        #region Index methods

        /// <summary>
        /// Processes the arguments bound from the Uri to the action 'Index'
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is replaced only when one was supplied; otherwise the model keeps
            // the perspective it already had, and that perspective later selects the page and
            // package ids and leads the generated link.
            if (_givenPerspective.HasValue)
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
              
       // Unlike the perspective, every search and paging field below is copied without any check,
       // so the bound field's current value replaces the model's value on each call, in the same
       // order GetIndexHyperLink later writes them out.
       Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;   
 
       Model.PageNumber.Value = _indexPageNumber;   
 
       Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;   
 
       Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;   
 
       Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;   
 
       Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;   
 
       Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;   
 
       Model.SearchExecuted.Value = _indexSearchExecuted;   
 
       Model.SearchCriteria.Value.Name.Value = _indexName;   
 
       Model.SearchCriteria.Value.OwnerName.Value = _indexOwnerName;   
 
       Model.SearchCriteria.Value.Target.Value = _indexTarget;   
 
       Model.SearchCriteria.Value.StartDateFrom.Value = _indexStartDateFrom;   
 
       Model.SearchCriteria.Value.StartDateTo.Value = _indexStartDateTo;   
 
       Model.SearchCriteria.Value.EndDateFrom.Value = _indexEndDateFrom;   
 
       Model.SearchCriteria.Value.EndDateTo.Value = _indexEndDateTo;   
 
       Model.SearchCriteria.Value.State.Value = _indexState;   

        }

        /// <summary>
        /// Builds a relative Index URL from the model. Each parameter after the perspective is
        /// added only when it has a value, and criteria fields also need SearchCriteria itself to
        /// have a value. With perspective Active and nothing else set, the result is
        /// "Advertising/AdCampaignManagement/Index?Perspective=Active".
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Advertising/AdCampaignManagement/Index");
            // The perspective is appended unconditionally, so the query string always starts with
            // it after '?', and each later parameter in this method is joined with '&'; an enum
            // value formats as its member name.
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            bool needsAmp = false;
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                // Free-text values are converted to text and URL-encoded, so characters such as
                // spaces or '&' cannot split the query string; UrlEncode writes a space as '+'.
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                needsAmp = false;
            }
            if (Model.PageNumber.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                // Apart from AllWords2Search, Name and OwnerName, values are written through their
                // default string form without URL encoding.
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                needsAmp = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                needsAmp = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                needsAmp = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("Name={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OwnerName.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("OwnerName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.OwnerName)));
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Target.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("Target={0}", Model.SearchCriteria.Value.Target);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartDateFrom.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("StartDateFrom={0}", Model.SearchCriteria.Value.StartDateFrom);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartDateTo.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("StartDateTo={0}", Model.SearchCriteria.Value.StartDateTo);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDateFrom.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("EndDateFrom={0}", Model.SearchCriteria.Value.EndDateFrom);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndDateTo.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("EndDateTo={0}", Model.SearchCriteria.Value.EndDateTo);
                needsAmp = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append(needsAmp ? '?' : '&');
                sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                needsAmp = false;
            }
            // Parameters without a value are left out entirely, so a model with no paging or
            // criteria values produces only the path and the perspective.
            return sb.ToString();
        }

        #endregion Index methods

        /// <summary>
        /// Returns a link only when the model was initialised for the Index action; a null model or
        /// any other init action yields null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            // The null check comes first, so InitAction is never read on a null model.
            if (Model != null && Model.InitAction == AdCampaignManagementInitActionEnum.Index)
            {
                hyperlink = GetIndexHyperLink();
            };
            return hyperlink;
        }
        
        /// <summary>
        /// Always reports this controller to the base class as an MVC management controller.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }

        /// <summary>
        /// Maps each of the five perspectives to its own page id string. A perspective outside
        /// those five leaves the result null, while a missing model falls back to the same id as
        /// the Default perspective.
        /// </summary>
        protected override string GetPageId()
        {
			string result = null;
            if (this.Model != null)
            {
                if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Default)
                {
                   result = "12000632";
                }
                else if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.LastModified)
                {
                   result = "12000641";
                }
                else if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.All)
                {
                   result = "12000650";
                }
                else if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Active)
                {
                   result = "12000669";
                }
                else if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Inactive)
                {
                   result = "12000678";
                }
            }
            else
            {
				// Same id as the Default perspective, so pages without a model are identified as
				// the default view.
				result = "12000632";
            }
            return result;
        }

        /// <summary>
        /// Uses the same perspective-to-id mapping as GetPageId, with "advertising." prefixed to
        /// each id. Unlike GetPageId, a missing model returns null here rather than the Default
        /// package id.
        /// </summary>
        protected override string GetPackageId()
        {
			string result = null;
            if (this.Model != null)
            {
                if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Default)
                {
                   result = "advertising.12000632";
                }
                else if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.LastModified)
                {
                   result = "advertising.12000641";
                }
                else if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.All)
                {
                   result = "advertising.12000650";
                }
                else if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Active)
                {
                   result = "advertising.12000669";
                }
                else if (Model.CurrentPerspective == AdCampaignManagementPerspectiveEnum.Inactive)
                {
                   result = "advertising.12000678";
                }
            }
            // Null also comes back for a perspective other than the five listed, matching
            // GetPageId's behaviour for that case.
            return result;
        }
    }
}
