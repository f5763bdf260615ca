/*
 * Builds the relative link back to the Tendering/ContractNoticeManagementIFrame/Index action from
 * the current model, and maps the model's perspective to the page and package identifiers for this
 * location. GetHyperLink switches on the model's init action and, for Default, calls
 * GetIndexHyperLink. GetIndexHyperLink writes the perspective and every populated filter, paging
 * and display value into a query string in a fixed order. GetPageId and GetPackageId both switch
 * on CurrentPerspective but treat a missing model differently, and IsMvcManagement marks the
 * location as a management one. GetIndexHyperLink reads this.Model without a null check, so it
 * relies on the guard in GetHyperLink.
 */
using System;
using System.Text;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Community.Tendering.Controllers;

    /// <summary>
    /// Class that contains controller methods for ContractNoticeManagementIFrame section pages.
    /// </summary>
    public abstract partial class ContractNoticeManagementIFrameControllerGenerated : CommunityManagementControllerBase<ContractNoticeManagementIFrameModel>
    {
        /// <summary>
        /// Implementation for "get" hyperlink method for "Default" model init action with "Tendering.ContractNoticeManagementIFrameController" controller.
        /// </summary>
        /// <returns>Hyperlink string</returns>
        protected virtual string GetIndexHyperLink()
        {
            // The link starts with the route path and always carries Perspective as its first
            // query pair. For example, Perspective All, ExternalId 5 and PageNumber 2, with
            // nothing else set, give
            // Tendering/ContractNoticeManagementIFrame/Index?Perspective=All&ExternalId=5&PageNumber=2.
            StringBuilder linkBuilder = new StringBuilder();
            linkBuilder.Append("Tendering/ContractNoticeManagementIFrame/Index");
            // The perspective enum is written by AppendFormat as its member name, such as Default
            // or All. Because this pair is written first, the query string is already open before
            // any optional pair is added.
            linkBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // firstParameter starts false and every branch sets it false again, so each separator
            // below is '&'. That joins correctly onto the Perspective pair that already opened the
            // query with '?'.
            bool firstParameter = false;

            // Each optional value is appended only when it has a value, so an unset filter leaves
            // no empty key in the link. AppendFormat writes the value's own string form, not the
            // nullable wrapper.
            if(this.Model.ExternalId.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("ExternalId={0}", this.Model.ExternalId);
                firstParameter = false;
            }

            if(this.Model.LogicalId.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("LogicalId={0}", this.Model.LogicalId);
                firstParameter = false;
            }

            if(this.Model.CompanyCode.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("CompanyCode={0}", this.Model.CompanyCode);
                firstParameter = false;
            }

            if(this.Model.LanguageCode.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("LanguageCode={0}", this.Model.LanguageCode);
                firstParameter = false;
            }

            if(this.Model.AuthorityVatNumbers.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("AuthorityVat={0}", this.Model.AuthorityVatNumbers);
                firstParameter = false;
            }

            // Criteria fields are guarded twice: SearchCriteria must have a value before its Value
            // is read, and then the field itself must have one. If SearchCriteria is absent, none
            // of its fields appear. Free text is passed through HttpUtility.UrlEncode, so "road
            // works" becomes road+works and an '&' in the text cannot split the query.
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AllWords2Search.Value));
                firstParameter = false;
            }

            // PageNumber comes from the model itself rather than from SearchCriteria, so it is
            // written even when no criteria are present.
            if(this.Model.PageNumber.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                firstParameter = false;
            }

            // StartIdx, EndIdx and, further down, OrderParam are read from SearchCriteria. They
            // appear only when criteria exist, even if the model-level paging values are set.
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                firstParameter = false;
            }

            // CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted are model-level state,
            // so, like PageNumber, they are written whether or not SearchCriteria has a value.
            if(this.Model.CurrentPagingStyle.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                firstParameter = false;
            }

            if(this.Model.DisplayAdvancedParams.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                firstParameter = false;
            }

            if(this.Model.SearchExecuted.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                firstParameter = false;
            }

            // AuthorityName, Reference and Description are string criteria and, like
            // AllWords2Search, are URL-encoded before being appended.
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AuthorityName.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("AuthorityName={0}", System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.AuthorityName.Value));
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("Reference={0}", System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Reference.Value));
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(this.Model.SearchCriteria.Value.Description.Value));
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MainCategory.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("MainCategory={0}", this.Model.SearchCriteria.Value.MainCategory);
                firstParameter = false;
            }

            // MainCategoryText is read from the model, not from SearchCriteria, so it can appear
            // without MainCategory. It is URL-encoded because it is a string.
            if(this.Model.MainCategoryText.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("MainCategoryText={0}", System.Web.HttpUtility.UrlEncode(this.Model.MainCategoryText.Value));
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CategorizationSystemCode.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("CategorizationSystemCode={0}", this.Model.SearchCriteria.Value.CategorizationSystemCode);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Country.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("Country={0}", this.Model.SearchCriteria.Value.Country);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Region.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("Region={0}", this.Model.SearchCriteria.Value.Region);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Regulation.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("Regulation={0}", this.Model.SearchCriteria.Value.Regulation);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.RequestType.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("RequestType={0}", this.Model.SearchCriteria.Value.RequestType);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.RequestStatus.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("RequestStatus={0}", this.Model.SearchCriteria.Value.RequestStatus);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ProcedureType.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("ProcedureType={0}", this.Model.SearchCriteria.Value.ProcedureType);
                firstParameter = false;
            }

            // The date bounds form From/To pairs for publish date, tenders deadline and open date.
            // Each end is checked on its own, so a one-sided range sends only one key of the pair.
            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PublishDateFrom.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("PublishDateFrom={0}", this.Model.SearchCriteria.Value.PublishDateFrom);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.PublishDateTo.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("PublishDateTo={0}", this.Model.SearchCriteria.Value.PublishDateTo);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.TendersDeadlineFrom.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("TendersDeadlineFrom={0}", this.Model.SearchCriteria.Value.TendersDeadlineFrom);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.TendersDeadlineTo.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("TendersDeadlineTo={0}", this.Model.SearchCriteria.Value.TendersDeadlineTo);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OpenDateFrom.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("OpenDateFrom={0}", this.Model.SearchCriteria.Value.OpenDateFrom);
                firstParameter = false;
            }

            if(this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OpenDateTo.HasValue)
            {
                linkBuilder.Append(firstParameter ? '?' : '&');
                linkBuilder.AppendFormat("OpenDateTo={0}", this.Model.SearchCriteria.Value.OpenDateTo);
                firstParameter = false;
            }

            
            // When no optional value is set, the result is just the path followed by the
            // Perspective pair.
            return linkBuilder.ToString();
        }

        /// <summary>
        /// Implementation for "get" hyperlink method for range of model init actions and "Tendering.ContractNoticeManagementIFrameController" controller.
        /// </summary>
        /// <returns>Hyperlink string</returns>
        protected override string GetHyperLink()
        {
            // hyperlink stays null when the model is missing or when its init action has no case
            // in the switch. Only the Default init action produces a link.
            string hyperlink = null;
            if(this.Model != null)
            {
                switch(this.Model.InitAction)
                {
                    case ContractNoticeManagementIFrameInitActionEnum.Default:
                        // GetIndexHyperLink is reached only inside the non-null model check, which
                        // it needs because it dereferences this.Model directly.
                        hyperlink = this.GetIndexHyperLink();
                        break;
                }
            }
            
            return hyperlink;
        }

        /// <summary>
        /// Determines whether it is a MVC management location or a MVC public one.
        /// </summary>
        /// <returns>True if it is a MVC management location, else False.</returns>
        protected override bool IsMvcManagement()
        {
            // Returns true regardless of model state, so this location is always reported as a
            // management one.
            return true;
        }

        /// <summary>
        /// Returns the PageId that has been assigned in 'Location Manager'.
        /// </summary>
        /// <returns>Corresponding PageId based on specific CurrentPerspective. Default case returned when Model is not available</returns>
        protected override string GetPageId()
        {
            // A null model falls back to the Default perspective's page id. A perspective with no
            // case in the switch leaves the result null.
            string pageId = null;

            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case ContractNoticeManagementIFramePerspectiveEnum.Default:
                        pageId = "12003790"; // ContractNotice:Default
                        break;
                    case ContractNoticeManagementIFramePerspectiveEnum.All:
                        pageId = "12003806"; // ContractNotice:All
                        break;
                }
            }
            else 
            {
                pageId = "12003790";
            }

            return pageId;
        }

        /// <summary>
        /// Returns the PackageId that has been assigned in 'Location Manager'.
        /// </summary>
        /// <returns>Corresponding PackageId based on specific CurrentPerspective. Default case returned when Model is not available.</returns>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a null model is not mapped to a default: the result stays null, as
            // it does for any perspective with no case here. Each package id is "tendering."
            // followed by the page id that GetPageId returns for the same perspective.
            string packgaeId = null;
            if(this.Model != null)
            {
                switch(this.Model.CurrentPerspective)
                {
                    case ContractNoticeManagementIFramePerspectiveEnum.Default:
                        packgaeId = "tendering.12003790"; // ContractNotice:Default
                        break;
                    case ContractNoticeManagementIFramePerspectiveEnum.All:
                        packgaeId = "tendering.12003806"; // ContractNotice:All
                        break;
                }
            }

            return packgaeId;
        }
    }
}
