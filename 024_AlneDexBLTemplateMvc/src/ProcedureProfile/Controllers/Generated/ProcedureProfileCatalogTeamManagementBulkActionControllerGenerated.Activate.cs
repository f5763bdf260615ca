/*
 * Holds the Activate part of a bulk-action controller. One method copies the bound Activate
 * arguments, kept in controller fields, into the model's search criteria, paging and display
 * values. Another rebuilds a relative link to the Activate action from those same model values, so
 * calling ProcessActivateBoundArguments before GetActivateHyperLink makes the link carry the
 * arguments just bound. The link adds a query parameter only for values that are set, so unset
 * filters are left out of the URL rather than written as empty.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.ActionFilters;
    using System.Web.Mvc;
    using System.Text;
    using System.Web.Routing;
    using System.Web;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common.Constants;
    using Fenlalio.CommonLibrary.DataContract;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using Fenlalio.BI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class ProcedureProfileCatalogTeamManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementBulkActionModel>
    {
        #region Activate

        #region Process Activate Bound Arguments
        /// <summary>
        /// Copies the bound Activate arguments into the model's search criteria and paging values.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments()
        {
            // Each assignment is unconditional, so a field that was never bound still replaces the
            // value the model held before, whatever that field's default is.
            Model.SearchCriteria.Value.CatalogName.Value = this._activateCatalogName;
            Model.SearchCriteria.Value.CatalogVersion.Value = this._activateCatalogVersion;
            Model.SearchCriteria.Value.AllWords2Search.Value = this._activateAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the
            // model itself rather than inside SearchCriteria, which is why GetActivateHyperLink
            // tests them without checking SearchCriteria.HasValue.
            Model.PageNumber.Value = this._activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._activateEndIdx;
            Model.CurrentPagingStyle.Value = this._activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._activateOrderParam;
            Model.SearchExecuted.Value = this._activateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = this._activateName;
            Model.SearchCriteria.Value.Description.Value = this._activateDescription;
            Model.SearchCriteria.Value.State.Value = this._activateState;
            Model.SearchCriteria.Value.OriginSide.Value = this._activateOriginSide;
            Model.SearchCriteria.Value.TeamDefault.Value = this._activateTeamDefault;
        }
        #endregion

        /// <summary>
        /// Returns the hyperlink for this controller with the model's search criteria and other parameters
        /// </summary>
        /// <returns>Hyperlink to this controller's Activate action</returns>
        protected virtual string GetActivateHyperLink()
        {
            // The path has no leading slash, so the returned link is relative.
            StringBuilder sb = new StringBuilder();
            sb.Append("ProcedureProfile/ProcedureProfileCatalogTeamManagementBulkAction/Activate");
            // Perspective is always written first and opens the query string with '?', so every
            // later parameter must be joined with '&'. Its value is formatted as it stands,
            // without URL encoding.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // isFirst starts false and is only ever set to false again, so the ternaries below
            // always pick '&', which suits the query already begun by Perspective.
            bool isFirst = false;
            // Criteria-based parameters need both the criteria object and the field to have a
            // value, and the outer check guards the read of SearchCriteria.Value.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogName.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                // Free-text values (CatalogName, AllWords2Search, Name and Description) are
                // converted to string and URL-encoded, so spaces, '&' or '=' in them cannot split
                // the query. For example, CatalogName "A B" with PageNumber 2 and Perspective P
                // gives ...Activate?Perspective=P&CatalogName=A+B&PageNumber=2.
                sb.AppendFormat("{0}={1}", "CatalogName", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.CatalogName)));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogVersion.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                // Non-text values such as this one are passed to AppendFormat as the object
                // itself, so its own string conversion supplies the text, which is not encoded.
                sb.AppendFormat("{0}={1}", "CatalogVersion", Model.SearchCriteria.Value.CatalogVersion);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirst = false;
            }
            if (Model.PageNumber.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                isFirst = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "Name", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.Name)));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "Description", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.Description)));
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "State", Model.SearchCriteria.Value.State);
                isFirst = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OriginSide.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "OriginSide", Model.SearchCriteria.Value.OriginSide);
                isFirst = false;
            }
            // Parameters are appended in the same fixed order as in ProcessActivateBoundArguments,
            // so equal model values always produce the same link string.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.TeamDefault.HasValue)
            {
                sb.Append((isFirst ? '?' : '&'));
                sb.AppendFormat("{0}={1}", "TeamDefault", Model.SearchCriteria.Value.TeamDefault);
                isFirst = false;
            }
            // When nothing but Perspective is set, the result is just the path followed by
            // ?Perspective= and its value.
            return sb.ToString();
        }
        #endregion Activate
    }
}
