/*
 * Builds navigation values for a buyer catalog bulk-action page from the shared Model.
 * GetDeactivateHyperLink builds a relative link back to the deactivate action that carries the
 * current search and paging state. GetHyperLink chooses between the activate and deactivate links
 * by the model's init action. GetPageId and GetPackageId map the model's perspective to fixed
 * identifier strings. GetDeactivateHyperLink reads Model without a null check, so it relies on
 * callers such as GetHyperLink to check first, while the other three methods test Model
 * themselves.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common.Client;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Models;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Appends, in a fixed order after the Perspective parameter, each search and paging value
        /// that has a value. Free-text values are URL-encoded and the rest are written in their
        /// default string form. For example, perspective Default, PageNumber 2 and CatalogTitle "a
        /// b" with nothing else set give
        /// Tendering/BuyerCatalogManagementBulkAction/Deactivate?Perspective=Default&amp;PageNumber=2&amp;CatalogTitle=a+b.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            var stbHyperLink = new System.Text.StringBuilder();
            stbHyperLink.Append("Tendering/BuyerCatalogManagementBulkAction/Deactivate");
            // Perspective is written unconditionally, so the query string always opens with '?'
            // here, before any optional parameter.
            stbHyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // hasParameter starts false and every branch sets it back to false, so each ternary
            // below appends '&' and every optional parameter follows the Perspective one.
            var hasParameter = false;
            // Each criterion inside SearchCriteria is guarded by SearchCriteria.HasValue first, so
            // a missing criteria object drops all of its fields without reading Value.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                // Free-text values pass through Convert.ToString and then HttpUtility.UrlEncode,
                // so spaces become '+' and characters such as '&' or '=' are percent-encoded and
                // cannot break the query string apart.
                stbHyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                hasParameter = false;
            }
            // Values read directly from Model rather than from SearchCriteria, such as PageNumber,
            // are still added when no criteria are present.
            if (Model.PageNumber.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                hasParameter = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                hasParameter = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                hasParameter = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogTitle.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("CatalogTitle={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.CatalogTitle)));
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogReference.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("CatalogReference={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.CatalogReference)));
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategoryCPV.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("MainCategoryCPV={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.MainCategoryCPV)));
                hasParameter = false;
            }
            // Each lookup criterion such as MainCategoryCPV is followed by its display text from
            // the model, so a value and its label travel together, both URL-encoded.
            if (Model.MainCategoryCPVText.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("MainCategoryCPVText={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.MainCategoryCPVText)));
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategoryCALVALIO.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("MainCategoryCALVALIO={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.MainCategoryCALVALIO)));
                hasParameter = false;
            }
            if (Model.MainCategoryCALVALIOText.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("MainCategoryCALVALIOText={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.MainCategoryCALVALIOText)));
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SupplierName.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("SupplierName={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.SupplierName)));
                hasParameter = false;
            }
            if (Model.SupplierNameText.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("SupplierNameText={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SupplierNameText)));
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ContractingAuthName.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("ContractingAuthName={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.ContractingAuthName)));
                hasParameter = false;
            }
            if (Model.ContractingAuthNameText.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("ContractingAuthNameText={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.ContractingAuthNameText)));
                hasParameter = false;
            }
            // Values in this and the following branches are not URL-encoded; AppendFormat writes
            // them with their default string form under the current culture.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogType.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("CatalogType={0}", Model.SearchCriteria.Value.CatalogType);
                hasParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                stbHyperLink.Append(hasParameter ? '?' : '&');
                stbHyperLink.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                hasParameter = false;
            }
            // The result is never null; with no optional values set it is just the action path
            // plus the Perspective parameter.
            return stbHyperLink.ToString();
        }
        /// <summary>
        /// Chooses the link by InitAction: Activate uses GetActivateHyperLink and Deactivate uses
        /// GetDeactivateHyperLink. Any other value, or a null Model, yields null. The null check
        /// here keeps GetDeactivateHyperLink from running against a missing model.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            if (Model != null)
            {
                if (Model.InitAction == BuyerCatalogManagementBulkActionInitActionEnum.Activate)
                {
                    hyperLink = GetActivateHyperLink();
                }
                else if (Model.InitAction == BuyerCatalogManagementBulkActionInitActionEnum.Deactivate)
                {
                    hyperLink = GetDeactivateHyperLink();
                }
            }
            return hyperLink;
        }
        /// <summary>
        /// Maps the perspective to a page id. A null Model falls back to the same id as the Default
        /// perspective, while a Model whose perspective matches none of the three handled members
        /// yields null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BuyerCatalogManagementBulkActionPerspectiveEnum.Default)
                {
                    pageId = "10004421";
                }
                else if (Model.CurrentPerspective == BuyerCatalogManagementBulkActionPerspectiveEnum.Activate)
                {
                    pageId = "10004430";
                }
                else if (Model.CurrentPerspective == BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    pageId = "10004449";
                }
            }
            else
            {
                pageId = "10004421";
            }
            return pageId;
        }
        /// <summary>
        /// For each perspective, the package id is the same id that GetPageId returns, prefixed
        /// with "tendering.". Unlike GetPageId, a null Model gives null here rather than the
        /// Default value, so the two methods can disagree when Model is missing.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BuyerCatalogManagementBulkActionPerspectiveEnum.Default)
                {
                    packageId = "tendering.10004421";
                }
                else if (Model.CurrentPerspective == BuyerCatalogManagementBulkActionPerspectiveEnum.Activate)
                {
                    packageId = "tendering.10004430";
                }
                else if (Model.CurrentPerspective == BuyerCatalogManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    packageId = "tendering.10004449";
                }
            }
            return packageId;
        }
    } 
}
