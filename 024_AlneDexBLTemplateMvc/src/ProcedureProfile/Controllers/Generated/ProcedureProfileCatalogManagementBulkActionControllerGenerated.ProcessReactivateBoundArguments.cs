/*
 * Handles the Reactivate action of a bulk-action controller and maps the current perspective to
 * page and package identifiers. ProcessReactivateBoundArguments copies the bound _reactivate
 * values into the model's paging flags and search criteria. GetReactivateHyperLink reads those
 * same model fields back to rebuild a query-string link, so a link built after that copy carries
 * the bound values. GetHyperLink picks the link builder from InitAction. GetPageId and
 * GetPackageId share one perspective-to-number mapping, and package ids put a fixed prefix before
 * the number.
 */
using System;
using System.Linq;

using System.Text;

using Fenlalio.CommonLibrary.Common.TreeModel;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HtmlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    /// <summary>
    /// Class generated for the Controller ProcedureProfile/ProcedureProfileCatalogManagementBulkAction
    /// </summary>
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel>
    {
        /// <summary>
        /// Writes each bound Reactivate value over the matching model field, whether or not that
        /// value was supplied, so earlier model contents for these fields do not survive the call.
        /// Top-level fields are set directly, and criteria fields are written through
        /// SearchCriteria.Value.
        /// </summary>
        protected virtual void ProcessReactivateBoundArguments()
        {
            // Set Action Parameters
            Model.SearchCriteria.Value.AllWords2Search.Value = _reactivateAllWords2Search;
            Model.PageNumber.Value = _reactivatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _reactivateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _reactivateEndIdx;
            Model.CurrentPagingStyle.Value = _reactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _reactivateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _reactivateOrderParam;
            Model.SearchExecuted.Value = _reactivateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _reactivateName;
            Model.SearchCriteria.Value.State.Value = _reactivateState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _reactivateCatalogVersion;
            Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _reactivateDocumentsCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _reactivateCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _reactivateCreateDateTo;
        }

        /// <summary>
        /// Rebuilds the Reactivate URL from the model's current fields, in the same parameter order
        /// that ProcessReactivateBoundArguments assigns them, so the link mirrors the model's state
        /// when this method is called.
        /// </summary>
        protected virtual String GetReactivateHyperLink()
        {
            StringBuilder hyperlink = new StringBuilder();
            hyperlink.Append("ProcedureProfile/ProcedureProfileCatalogManagementBulkAction/Reactivate");
            // The Perspective parameter always opens the query string, even when no other field is
            // set. With nothing else set, the result is the action path followed by ?Perspective=
            // and the perspective's enum name, for example ...Reactivate?Perspective=Reactivate.
            hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Because first starts false and is only ever set to false, every later parameter is
            // prefixed with '&'. That prefix fits, since the '?' was already written with
            // Perspective.
            bool first = false;
            // Each parameter is added only when its value is set. Criteria fields also require
            // SearchCriteria itself to be set, so an unset criteria block drops all of its fields
            // from the link. Text values are URL-encoded; the others are written as formatted.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search))); first = false; };
            // Non-text parameters format the wrapper object itself rather than its Value, so the
            // text after '=' is whatever that wrapper's ToString yields.
            if (this.Model.PageNumber.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("PageNumber={0}", Model.PageNumber); first = false; };
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx); first = false; };
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx); first = false; };
            if (this.Model.CurrentPagingStyle.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle); first = false; };
            if (this.Model.DisplayAdvancedParams.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams); first = false; };
            if (Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam); first = false; };
            if (this.Model.SearchExecuted.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted); first = false; };
            // Name is URL-encoded like AllWords2Search, so spaces or '&' in a typed name cannot
            // break the query string. The numeric, enum and date fields around it are not encoded.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name))); first = false; };
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("State={0}", Model.SearchCriteria.Value.State); first = false; };
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CatalogVersion.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("CatalogVersion={0}", Model.SearchCriteria.Value.CatalogVersion); first = false; };
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DocumentsCatalogVersion.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("DocumentsCatalogVersion={0}", Model.SearchCriteria.Value.DocumentsCatalogVersion); first = false; };
            // The two date bounds are written in the wrapper's default string form, with no
            // explicit format or encoding. Any consumer that parses this link must accept that
            // form.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom); first = false; };
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue) { hyperlink.Append(first ? '?' : '&'); hyperlink.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo); first = false; };
            // Returns only the path and query, with no leading slash or host, so the caller
            // decides how to resolve it.
            return hyperlink.ToString();
        }

        /// <summary>
        /// Chooses the link from InitAction rather than CurrentPerspective. The two can differ, and
        /// only the Reactivate branch uses the builder defined here.
        /// </summary>
        protected override String GetHyperLink()
        {
            // Stays null when the model is missing or when InitAction matches none of the three
            // actions, so callers must handle a null link.
            String hyperlink = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == ProcedureProfileCatalogManagementBulkActionInitActionEnum.Activate)
                {
                    hyperlink = this.GetActivateHyperLink();
                }
                else if (this.Model.InitAction == ProcedureProfileCatalogManagementBulkActionInitActionEnum.Inactivate)
                {
                    hyperlink = this.GetInactivateHyperLink();
                }
                else if (this.Model.InitAction == ProcedureProfileCatalogManagementBulkActionInitActionEnum.Reactivate)
                {
                    hyperlink = this.GetReactivateHyperLink();
                }
            }
            return hyperlink;
        }

        /// <summary>
        /// Maps CurrentPerspective to a fixed page id, with each perspective having its own number.
        /// </summary>
        protected override String GetPageId()
        {
            String pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.SearchProcedureProfilesCatalogToArchive)
                {
                    // The search-to-archive perspective shares its id with the null-model fallback
                    // below, so that page serves as the default.
                    pageId = "10001424";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate)
                {
                    pageId = "10001433";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate)
                {

                    pageId = "10001442";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate)
                {

                    pageId = "10001451";
                }
            }
            else
            {
                // A missing model falls back to the search page id instead of null. An existing
                // model whose perspective matches no branch still returns null.
                pageId = "10001424";
            }
            return pageId;
        }
        /// <summary>
        /// Uses the same perspective branches and numbers as GetPageId, with a fixed prefix before
        /// the number. For example, Activate gives 10001433 there and procedure.profile.10001433
        /// here.
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, there is no fallback for a null model, so both a null model and an
            // unmatched perspective return null.
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.SearchProcedureProfilesCatalogToArchive)
                {
                    packageId = "procedure.profile.10001424";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Activate)
                {
                    packageId = "procedure.profile.10001433";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Inactivate)
                {

                    packageId = "procedure.profile.10001442";
                }
                else if (this.Model.CurrentPerspective == ProcedureProfileCatalogManagementBulkActionPerspectiveEnum.Reactivate)
                {

                    packageId = "procedure.profile.10001451";
                }
            }

            // Any new perspective must be added here and in GetPageId together, or the two ids
            // will fall out of step.
            return packageId;
        }
    }
}
