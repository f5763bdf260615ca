/*
 * Supplies the protected hooks that the community management base controller calls for contract
 * notice pages: a relative Index URL rebuilt from the current model, a hyperlink that exists only
 * when the model's initial action is View, and page and package identifiers chosen by the model's
 * current perspective. GetHyperLink delegates to GetIndexHyperLink, so the link reproduces the
 * search state held in Model: perspective, filters, paging and ordering. Every member reads Model
 * at call time, so Model must be populated first for the results to match the request.
 * GetHyperLink, GetPageId and GetPackageId handle a null Model, while GetIndexHyperLink reads
 * Model.CurrentPerspective directly.
 */
#region

using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Result;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Contract Notice Management controller
    /// </summary>
    public abstract partial class ContractNoticeManagementControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementModel>
    {
        #region protected methods

        /// <summary>
        /// Constructs hyperlink for single search result
        /// </summary>
        /// <returns></returns>
        protected virtual string GetIndexHyperLink()
        {
            //returns links for Index action
            StringBuilder sb = new StringBuilder();
            // The path has no leading slash, so it is relative, and Perspective is always the
            // first parameter and the only one placed after '?'.
            sb.Append("Tendering/ContractNoticeManagement/Index");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // Because first starts false and is only ever set to false, every ternary below yields
            // '&', which fits since Perspective already opened the query string. Example:
            // perspective All with only PageNumber 2 set gives
            // Tendering/ContractNoticeManagement/Index?Perspective=All&PageNumber=2.
            bool first = false;
            //properties
            if (Model.ExternalId.HasValue)
            {
                // Values not wrapped in HttpUtility.UrlEncode, such as this one, are written in
                // their default string form; only the parameters passed through UrlEncode further
                // down are escaped.
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("ExternalId={0}", Model.ExternalId);
                first = false;
            }

            //properties
            if (Model.LogicalId.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("LogicalId={0}", Model.LogicalId);
                first = false;
            }
    
            //properties
            if (Model.FromMarketplace.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("FromMarketplace={0}", Model.FromMarketplace);
                first = false;
            }
    
            //properties
            if (Model.AuthorityVatNumbers.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // The query key written here is AuthorityVat, not the property name
                // AuthorityVatNumbers.
                sb.AppendFormat("AuthorityVat={0}", Model.AuthorityVatNumbers);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                // Each SearchCriteria field needs two checks: the criteria must have a value
                // before .Value can be read, and then the field itself must have one. If either is
                // missing, the parameter is left out.
                sb.Append(first ? '?' : '&');
                // Convert.ToString turns the value into text and UrlEncode escapes it, so
                // characters such as '&' or '=' cannot split the query string; for example "road
                // works" becomes road+works.
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                first = false;
            }
    
            //properties
            if (Model.PageNumber.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // PageNumber, StartIdx and EndIdx are each carried separately, so the link
                // restores the same page window as well as the filters.
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                first = false;
            }

            //properties
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                first = false;
            }
    
            //properties
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // OrderParam is written without encoding, like the other non-text parameters.
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                first = false;
            }
    
            //properties
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // SearchExecuted comes from the model itself rather than from SearchCriteria, so
                // only one HasValue check guards it.
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("Reference={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Reference)));
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("Description={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Description)));
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategory.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("MainCategory={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.MainCategory)));
                first = false;
            }
    
            //properties
            if (Model.MainCategoryText.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // MainCategoryText is read from Model directly, not from SearchCriteria, so it is
                // emitted even when SearchCriteria has no value.
                sb.AppendFormat("MainCategoryText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.MainCategoryText)));
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CategorizationSystemCode.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("CategorizationSystemCode={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CategorizationSystemCode)));
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Region.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("Region={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Region)));
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Regulation.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("Regulation={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Regulation)));
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestStatus.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("RequestStatus={0}", Model.SearchCriteria.Value.RequestStatus);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishDateFrom.HasValue)
            {
                sb.Append(first ? '?' : '&');
                // Date parameters are formatted by AppendFormat with the current culture's default
                // format and are not encoded, so their text depends on that culture.
                sb.AppendFormat("PublishDateFrom={0}", Model.SearchCriteria.Value.PublishDateFrom);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PublishDateTo.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("PublishDateTo={0}", Model.SearchCriteria.Value.PublishDateTo);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TendersDeadlineFrom.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("TendersDeadlineFrom={0}", Model.SearchCriteria.Value.TendersDeadlineFrom);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TendersDeadlineTo.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("TendersDeadlineTo={0}", Model.SearchCriteria.Value.TendersDeadlineTo);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OpenDateFrom.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("OpenDateFrom={0}", Model.SearchCriteria.Value.OpenDateFrom);
                first = false;
            }
    
            //properties
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OpenDateTo.HasValue)
            {
                sb.Append(first ? '?' : '&');
                sb.AppendFormat("OpenDateTo={0}", Model.SearchCriteria.Value.OpenDateTo);
                first = false;
            }

            // Parameters appear in the fixed order of the checks above. An unset property adds
            // nothing, so a model with no optional values yields just the path and the Perspective
            // parameter.
            return sb.ToString();
        }

        /// <summary>
        /// Constructs the hyper link for a single search result if the InitialAction was
        /// set to view the result
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            //return link only of type view (an index would do nothing)
            string hyperLink = null;
            // A null Model, or any InitAction other than View, leaves the result null.
            if (Model != null && Model.InitAction == ContractNoticeManagementInitActionEnum.View)
            {
                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }
        

        /// <summary>
        /// Is this an MVC Management controller
        /// </summary>
        /// <returns></returns>
        protected override bool IsMvcManagement()
        {
            // Constant, so the base class sees true for every instance of this controller.
            return true;
        }


        /// <summary>
        /// Gets the page identifier for this controller instance.
        /// </summary>
        /// <returns></returns>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                // RequiringMyIntervention and All each map to their own page id string.
                if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.RequiringMyIntervention)
                {
                    pageId = "12003958";
                }
                else if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.All)
                {
                    pageId = "12003967";
                }
            }
            else
            {
                // With no model, the same id as the RequiringMyIntervention perspective is
                // returned, so that perspective acts as the default here.
                pageId = "12003958";
            }

            // A model whose perspective is neither of the two handled values gives null.
            return pageId;
        }

        /// <summary>
        /// Gets the package identifier for this controller.
        /// </summary>
        /// <returns></returns>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                // Same mapping as GetPageId with a "tendering." prefix; for example, perspective
                // All gives tendering.12003967.
                if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.RequiringMyIntervention)
                {
                    packageId = "tendering.12003958";
                }
                else if (Model.CurrentPerspective == ContractNoticeManagementPerspectiveEnum.All)
                {
                    packageId = "tendering.12003967";
                }
            }

            // Unlike GetPageId there is no fallback: a null Model, or an unhandled perspective,
            // returns null.
            return packageId;
        }

        #endregion

    }
}
