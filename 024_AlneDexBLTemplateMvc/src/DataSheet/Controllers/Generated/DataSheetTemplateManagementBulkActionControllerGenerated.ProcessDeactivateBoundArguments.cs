/*
 * Supports the Deactivate action of the data sheet template bulk-action controller, with
 * everything working off the shared this.Model. ProcessDeactivateBoundArguments copies the stored
 * _deactivate values into the model's search, paging and display wrappers. GetDeactivateHyperLink
 * does the reverse: it turns those same model values into a relative link with a query string.
 * GetHyperLink picks the Activate or Deactivate link from the model's InitAction. GetPageId and
 * GetPackageId map the model's CurrentPerspective to fixed identifier strings.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

using AlneDex.BLTemplate.Services.Contracts.DataSheet;

using AlneDex.BLTemplate.Mvc.DataSheet.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;

using AlneDex.Services.Marketplace.Contracts.DataSheet;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.ReferenceData.Mvc.Integration;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Translator;
using AlneDex.BLTemplate.Mvc.DataSheet.Models.Generated;


namespace AlneDex.BLTemplate.Mvc.DataSheet.Controllers.Generated
{
    public abstract partial class DataSheetTemplateManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase< AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionModel>
    {
        #region Deactivate Bound Arguments

        /// <summary>
        /// Overwrites fifteen model values with the matching _deactivate values, assigning each one
        /// whether or not it holds anything. Criteria fields are reached through
        /// SearchCriteria.Value without checking SearchCriteria.HasValue, unlike
        /// GetDeactivateHyperLink. The fields and their order match the query parameters
        /// GetDeactivateHyperLink writes, so a field added or removed in one method should be
        /// mirrored in the other.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deactivateAllWords2Search;
            this.Model.PageNumber.Value = this._deactivatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._deactivateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._deactivateOrderParam;
            this.Model.SearchExecuted.Value = this._deactivateSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._deactivateName;
            this.Model.SearchCriteria.Value.Description.Value = this._deactivateDescription;
            this.Model.SearchCriteria.Value.Type.Value = this._deactivateType;
            this.Model.SearchCriteria.Value.CreateDateFrom.Value = this._deactivateCreateDateFrom;
            this.Model.SearchCriteria.Value.CreateDateTo.Value = this._deactivateCreateDateTo;
            this.Model.SearchCriteria.Value.DivisionName.Value = this._deactivateDivisionName;
            this.Model.SearchCriteria.Value.State.Value = this._deactivateState;
        }


        /// <summary>
        /// Starts from the fixed Deactivate path and always adds the Perspective parameter, which
        /// prints the enum member's name. For example, the Deactivate perspective gives
        /// "DataSheet/DataSheetTemplateManagementBulkAction/Deactivate?Perspective=Deactivate".
        /// Then it appends one "&amp;name=value" pair for each wrapper whose HasValue is true, so
        /// unset values are left out instead of being written empty.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            StringBuilder mlcHlBuilder = new StringBuilder();
            mlcHlBuilder.Append("DataSheet/DataSheetTemplateManagementBulkAction/Deactivate");
            mlcHlBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag starts false and every branch sets it false again, so the separator chosen
            // below is always '&'. That is what the query needs, because the Perspective parameter
            // has already opened it with '?'.
            var mlcHlInit = false;
            
            // SearchCriteria.HasValue is tested first, and && stops the evaluation before
            // SearchCriteria.Value is read when there are no criteria. In that case every criteria
            // parameter is dropped from the link.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                // The wrapper's ToString is URL-encoded before it is written after '='.
                mlcHlBuilder.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                mlcHlInit = false;
            }
                        
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted belong to
            // the model itself, so only their own HasValue is tested.
            if (this.Model.PageNumber.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                mlcHlInit = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                // StartIdx, EndIdx, OrderParam, Type, the creation dates and State are written
                // through the wrapper's ToString without URL encoding. Only the four free-text
                // fields pass through UrlEncode.
                mlcHlBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                mlcHlInit = false;
            }
                        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                mlcHlInit = false;
            }
            
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                mlcHlInit = false;
            }
            
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                mlcHlInit = false;
            }
                        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                mlcHlInit = false;
            }
            
            if (this.Model.SearchExecuted.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                mlcHlInit = false;
            }
                        
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                // Like AllWords2Search, Description and DivisionName, Name is first converted to a
                // string and then URL-encoded. For example, a value of "a b" is written as
                // Name=a+b, and an '&' in the text becomes %26, so the text cannot split the
                // query.
                mlcHlBuilder.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                mlcHlInit = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Description)));
                mlcHlInit = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Type.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("Type={0}", this.Model.SearchCriteria.Value.Type);
                mlcHlInit = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom);
                mlcHlInit = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo);
                mlcHlInit = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DivisionName.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("DivisionName={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.DivisionName)));
                mlcHlInit = false;
            }
            
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                mlcHlBuilder.Append(mlcHlInit ? '?' : '&');
                mlcHlBuilder.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                mlcHlInit = false;
            }
            
            // The result is a relative path with no leading slash. It contains at least the
            // Perspective parameter and at most fifteen further parameters.
            return mlcHlBuilder.ToString();
        }

        #endregion


        /// <summary>
        /// Returns null when there is no model or when InitAction is neither Activate nor
        /// Deactivate. Otherwise it returns the link built for that action, so a new InitAction
        /// member yields no link until a case is added here.
        /// </summary>
        protected override string GetHyperLink()
        {
            string lnkresult = null;

            if (this.Model != null)
            {
                switch (this.Model.InitAction)
                {
                    case AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionInitActionEnum.Activate:
                        lnkresult = this.GetActivateHyperLink();
                        break;
                    case AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionInitActionEnum.Deactivate:
                        lnkresult = this.GetDeactivateHyperLink();
                        break;
                    default:
                        break;
                }
            }

            return lnkresult;
        }

        /// <summary>
        /// Each known perspective maps to its own fixed identifier string. A CurrentPerspective
        /// outside the three cases leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
            string pgresult = null;

            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum.Browse:
                        pgresult = "10000559";
                        break;
                    case AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate:
                        pgresult = "10000568";
                        break;
                    case AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                        pgresult = "10000577";
                        break;
                    default:
                        break;
                }
            }
            else
            {
                // Without a model, the identifier used for the Browse perspective is returned.
                pgresult = "10000559";
            }
            
            return pgresult;
        }

        /// <summary>
        /// Uses the same three identifiers as GetPageId, each with the "data.sheet." prefix. Unlike
        /// GetPageId, a missing model gives null rather than the Browse value, and so does an
        /// unknown perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            string pgresult = null;

            if (this.Model != null)
            {
                switch (this.Model.CurrentPerspective)
                {
                    case AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum.Browse:
                        pgresult = "data.sheet.10000559";
                        break;
                    case AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum.Activate:
                        pgresult = "data.sheet.10000568";
                        break;
                    case AlneDex.BLTemplate.Mvc.DataSheet.Models.DataSheetTemplateManagementBulkActionPerspectiveEnum.Deactivate:
                        pgresult = "data.sheet.10000577";
                        break;
                    default:
                        break;
                }
            }
            
            return pgresult;
        }

    }
}
