/*
 * Carries the search and paging state of a supplier-evaluation bulk Delete action between the
 * request and a rebuilt query-string link. Sixteen private fields hold the Delete arguments until
 * ProcessDeleteBoundArguments copies them into the model's paging flags and search criteria.
 * GetHyperLink reads the model's InitAction and, for Delete only, asks GetDeleteHyperLink to write
 * those same model values back out as a relative URL. GetPageId and GetPackageId map the model's
 * current perspective to fixed identifiers, and they differ in what they return when there is no
 * model.
 */
using System;
using System.Text;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// SupplierEvaluationManagementBulkActionControllerGenerated
	/// </summary>
    public abstract partial class SupplierEvaluationManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementBulkActionModel>
    {
		#region Fields declaration
		/// <summary>
		/// Held search text for Delete; it is copied into SearchCriteria.AllWords2Search and, once
		/// there, is escaped when written to the link.
		/// </summary>
		string _deleteAllWords2Search;
		/// <summary>
		/// Paging and display values from here through _deleteSearchExecuted are split between
		/// top-level model properties and the search criteria, as ProcessDeleteBoundArguments
		/// shows.
		/// </summary>
		int? _deletePageNumber;
		long? _deleteStartIdx;
		long? _deleteEndIdx;
		int? _deleteCurrentPagingStyle;
		bool? _deleteDisplayAdvancedParams;
		Nullable<SupplierEvaluationIndexedSearchOrderParamDataContract> _deleteOrderParam;
		bool? _deleteSearchExecuted;
		/// <summary>
		/// The string filters from here down, and the two creation dates, all go into the search
		/// criteria and are URL-escaped by GetDeleteHyperLink.
		/// </summary>
		string _deleteUniqueIdentifier;
		string _deleteReference;
		Nullable<SupplierEvaluationLocationDataContract> _deleteEvaluationLocation;
		string _deleteRequestName;
		string _deleteSupplierCompany;
		string _deleteDocumentUniqueIdentifier;
		Nullable<System.DateTime> _deleteCreateDateFrom;
		Nullable<System.DateTime> _deleteCreateDateTo;
		#endregion
		
		#region Action arguments Binding functions

		/// <summary>
        /// Method that should be overriden in order to add extended logic for Delete arguments process
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments ()
        {
		
			// Dereferences SearchCriteria.Value without checking HasValue, so Model and its
			// SearchCriteria must already exist before this runs. A null field is copied as is,
			// which clears any earlier value.
			Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
			// PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on the
			// model itself; the other values go on the criteria, through a cast to the
			// indexed-search parameters model that exposes them.
			Model.PageNumber.Value = _deletePageNumber;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).StartIdx.Value = _deleteStartIdx;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EndIdx.Value = _deleteEndIdx;
			Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam.Value = _deleteOrderParam;
			Model.SearchExecuted.Value = _deleteSearchExecuted;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).UniqueIdentifier.Value = _deleteUniqueIdentifier;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Reference.Value = _deleteReference;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EvaluationLocation.Value = _deleteEvaluationLocation;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).RequestName.Value = _deleteRequestName;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).SupplierCompany.Value = _deleteSupplierCompany;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).DocumentUniqueIdentifier.Value = _deleteDocumentUniqueIdentifier;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).CreateDateFrom.Value = _deleteCreateDateFrom;
			((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).CreateDateTo.Value = _deleteCreateDateTo;
}
		#endregion

		#region Get HyperLink for Method

		/// <summary>
        /// Method for getting DeleteHyperlink
        /// </summary>
        /// <returns>Delete Hyperlink</returns>
        protected virtual string GetDeleteHyperLink ()
        {
            // Builds the link in a fixed order: the action path, then Perspective, then one
            // name=value pair for each value that is set, in the same order as the fields.
            var sb = new StringBuilder();

			
			sb.Append("Tendering/SupplierEvaluationManagementBulkAction/Delete");
			// The '?' is written here, so every later pair must be joined with '&'.
			sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // Starts false and is set false again after every pair, so the check in each block
            // always picks '&'. For example, with only PageNumber and StartIdx set, the result is
            // path?Perspective=…&PageNumber=…&StartIdx=….
            bool isFirstParam = false;
			
			// Each criteria-based pair first checks SearchCriteria.HasValue, so a model without
			// criteria gives a link with only Perspective and the model-level values.
			if (Model.SearchCriteria.HasValue
				&& Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				// Free text goes through Convert.ToString and Uri.EscapeDataString, so spaces, '&'
				// and '=' in it cannot break the query string.
				sb.AppendFormat("{0}={1}", "AllWords2Search", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
				isFirstParam = false;
			}
			if (Model.PageNumber.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				// Numeric, boolean and enum values, such as this one, are formatted directly
				// without escaping.
				sb.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).StartIdx.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "StartIdx", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).StartIdx);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EndIdx.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "EndIdx", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EndIdx);
				isFirstParam = false;
			}
			if (Model.CurrentPagingStyle.HasValue
				)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
				isFirstParam = false;
			}
			if (Model.DisplayAdvancedParams.HasValue
				)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
				isFirstParam = false;
			}
			// Among the criteria values, the order option, like EvaluationLocation below, is
			// written without escaping.
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "OrderParam", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).OrderParam);
				isFirstParam = false;
			}
			if (Model.SearchExecuted.HasValue
				)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).UniqueIdentifier.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				// The identifier, reference, request name, supplier company and document
				// identifier pairs are all escaped the same way as the search text.
				sb.AppendFormat("{0}={1}", "UniqueIdentifier", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).UniqueIdentifier)));
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Reference.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "Reference", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).Reference)));
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EvaluationLocation.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "EvaluationLocation", ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).EvaluationLocation);
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).RequestName.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "RequestName", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).RequestName)));
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).SupplierCompany.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "SupplierCompany", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).SupplierCompany)));
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).DocumentUniqueIdentifier.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "DocumentUniqueIdentifier", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).DocumentUniqueIdentifier)));
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).CreateDateFrom.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				// The creation dates are turned into text by Convert.ToString before escaping, so
				// the escaped form depends on that conversion.
				sb.AppendFormat("{0}={1}", "CreateDateFrom", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).CreateDateFrom)));
				isFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue
				&& ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).CreateDateTo.HasValue)
			{
				sb.Append(isFirstParam ? '?' : '&');
				sb.AppendFormat("{0}={1}", "CreateDateTo", Uri.EscapeDataString(Convert.ToString(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.SupplierEvaluationIndexedSearchQueryParametersModelGenerated) Model.SearchCriteria.Value).CreateDateTo)));
				isFirstParam = false;
			}

            // The result is a relative path with no leading slash.
            return sb.ToString();
        }

		
		/// <summary>
        /// Method that retrives the Hyperlinks based on actions
        /// </summary>
        /// <returns>The hyperlink if any in order to not execute the operation, otherwise returns null</returns>
        protected override string GetHyperLink()
        {
            // Null is the result when there is no model or no link for the action.
            string hyperlink = null;

            #region check parameters
            // A missing model ends early, before InitAction is read.
            if(Model == null)
            {
                return hyperlink;
            }
            #endregion 

            
            // The link depends only on InitAction, not on the current perspective.
            switch(Model.InitAction)
            {
				case SupplierEvaluationManagementBulkActionInitActionEnum.Delete:	// Delete
					hyperlink = GetDeleteHyperLink();
					break;
				// Any other InitAction leaves hyperlink null.
				default:
				    break;
            }
            return hyperlink;
        }
		#endregion

		#region Get Ids for perspectives

		/// <summary>
        /// Base method for getting page id
        /// </summary>
        protected override string GetPageId()
        {
            // Stays null when the model exists but its perspective is neither Default nor Delete.
            string pageId = null;
			
			if (Model != null) 
			{
				if(Model.CurrentPerspective == SupplierEvaluationManagementBulkActionPerspectiveEnum.Default)
				{
					pageId = "10005907";
				}
				else if(Model.CurrentPerspective == SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete)
				{
					pageId = "10005916";
				}
			}
			else
			{
				// With no model, the Default page id is used; GetPackageId gives null in the same
				// case.
				pageId = "10005907";		
			}

            return pageId;
        }

		/// <summary>
        /// Base method for getting package ID
        /// </summary>
        /// <returns>PackageID</returns>
        protected override string GetPackageId ()
        {
            // Unlike GetPageId, there is no fallback when the model is missing, so the result is
            // null.
            string packageId = null;
			
			if (Model != null) 
			{
				if(Model.CurrentPerspective == SupplierEvaluationManagementBulkActionPerspectiveEnum.Default)
				{
					// Each package id is "tendering." followed by the page id for the same
					// perspective.
					packageId = "tendering.10005907";
				}
				else if(Model.CurrentPerspective == SupplierEvaluationManagementBulkActionPerspectiveEnum.Delete)
				{
					packageId = "tendering.10005916";
				}
			}
			
            // Null when there is no model or the perspective is neither Default nor Delete.
            return packageId;
		}

		#endregion
	}
}
