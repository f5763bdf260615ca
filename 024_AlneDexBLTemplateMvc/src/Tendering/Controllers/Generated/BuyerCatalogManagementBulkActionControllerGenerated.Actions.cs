/*
 * Builds the relative link to the Tendering BuyerCatalogManagementBulkAction Activate action, so
 * the current search state travels with it: perspective, paging, sort order, display flags and
 * every search criterion that has a value. The single method reads only from Model, mainly its
 * nullable SearchCriteria and a few display-text fields kept on the model itself, and it changes
 * nothing. Parameters always appear in the fixed order written below, and any unset value is left
 * out of the query string.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common.Util;
using Fenlalio.CommonLibrary.MetaModels.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Mvc.Models.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.ReferenceData.Mvc.Client.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.BLTemplate.Mvc;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public abstract partial class BuyerCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerCatalogManagementBulkActionModel>
    {
        #region Actions
        #region links

        /// <summary>
        /// Returns a path with no leading slash, for example
        /// "Tendering/BuyerCatalogManagementBulkAction/Activate?Perspective=P&amp;PageNumber=2&amp;SearchExecuted=True"
        /// when only perspective, page number and the executed flag are set. Being virtual, it lets
        /// a derived controller change the link.
        /// </summary>
        protected virtual String GetActivateHyperLink()
        {
			System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
			stringBuilder.Append("Tendering/BuyerCatalogManagementBulkAction/Activate");
			// Perspective is always written, and it opens the query string with '?', so every
			// later parameter can safely start with '&'.
			stringBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			
			// This flag starts false and every branch sets it to false again, so each separator
			// below comes out as '&'.
			Boolean first = false;

			// Each search-criteria check first tests SearchCriteria.HasValue before reading Value,
			// so the link is still built when no criteria exist.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				// Free-text values go through Convert.ToString and then HttpUtility.UrlEncode, so
				// spaces, '&' and '=' in user input cannot break the query string.
				stringBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				first = false;
			}

			// PageNumber lives on the model rather than in SearchCriteria and is written without
			// encoding, as are the other numeric and flag values.
			if(Model.PageNumber.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
				first = false;
			}

			// StartIdx and EndIdx carry the window of results that is shown, so the page after
			// Activate can show the same slice again.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				first = false;
			}

			// The paging style and the advanced-parameters flag are part of the view state, so the
			// search form comes back in the same layout.
			if(Model.CurrentPagingStyle.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				first = false;
			}

			if(Model.DisplayAdvancedParams.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				first = false;
			}

			// OrderParam keeps the sort order of the result list.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				first = false;
			}

			// SearchExecuted tells the target action whether a search had already been run.
			if(Model.SearchExecuted.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogTitle.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("CatalogTitle={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CatalogTitle)));
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogReference.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("CatalogReference={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.CatalogReference)));
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategoryCPV.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("MainCategoryCPV={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.MainCategoryCPV)));
				first = false;
			}

			// The *Text fields come from Model, not from SearchCriteria, and they sit next to the
			// code they label. Carrying both lets the page show the chosen code and its label
			// without looking the label up again.
			if(Model.MainCategoryCPVText.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("MainCategoryCPVText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.MainCategoryCPVText)));
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainCategoryCALVALIO.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("MainCategoryCALVALIO={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.MainCategoryCALVALIO)));
				first = false;
			}

			if(Model.MainCategoryCALVALIOText.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("MainCategoryCALVALIOText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.MainCategoryCALVALIOText)));
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SupplierName.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("SupplierName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.SupplierName)));
				first = false;
			}

			if(Model.SupplierNameText.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("SupplierNameText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SupplierNameText)));
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ContractingAuthName.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("ContractingAuthName={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.ContractingAuthName)));
				first = false;
			}

			if(Model.ContractingAuthNameText.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("ContractingAuthNameText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.ContractingAuthNameText)));
				first = false;
			}

			// Dates are formatted by AppendFormat's default conversion and are not URL-encoded,
			// unlike the text criteria.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
				first = false;
			}

			// Catalog type and state close the list of filters, also without encoding.
			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogType.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("CatalogType={0}", Model.SearchCriteria.Value.CatalogType);
				first = false;
			}

			if(Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
			{
				stringBuilder.Append(first ? '?' : '&');
				stringBuilder.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
				first = false;
			}

            // Nothing is cached, so each call rebuilds the link from the model as it is at that
            // moment.
            return stringBuilder.ToString();
        }

        #endregion
        #endregion
    }
}
