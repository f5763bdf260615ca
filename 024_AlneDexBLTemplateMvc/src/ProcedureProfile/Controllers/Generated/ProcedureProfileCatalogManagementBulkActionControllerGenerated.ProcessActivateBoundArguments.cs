/*
 * Handles the Activate action's search and paging state for a procedure-profile catalog
 * bulk-action controller. ProcessActivateBoundArguments copies fourteen stored `_activate` values
 * into the model's paging fields and search criteria. GetActivateHyperLink reads those same
 * fourteen model fields back out to build a relative Activate URL. Calling the first and then the
 * second turns bound activate arguments into a link that carries the same search state. Both
 * methods are protected and virtual, so a derived controller can replace either one.
 */
using System.Linq;
using System.Text;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Exception;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Validations;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Controllers;
using Fenlalio.BI.MvcLib.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.DataSheetManager;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;


namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    /// <summary>
    /// <para>Description: ProcedureProfile Catalog Management</para>
    /// <para>Since: 31.05.2018</para>
    /// </summary>
    public abstract partial class ProcedureProfileCatalogManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogManagementBulkActionModel> {
        #region Methods


           /// <summary>
        /// Fills the model from the controller's internal parameters.
        /// </summary>
        protected virtual void ProcessActivateBoundArguments() {
            // Each line writes through Model.SearchCriteria.Value or a model-level field, so the
            // SearchCriteria object must exist before this runs. Every assignment replaces the
            // model's current value with the matching `_activate` value, even when that value is
            // unset.
            Model.SearchCriteria.Value.AllWords2Search.Value = _activateAllWords2Search;
            Model.PageNumber.Value = _activatePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _activateStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _activateEndIdx;
            Model.CurrentPagingStyle.Value = _activateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _activateDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _activateOrderParam;
            Model.SearchExecuted.Value = _activateSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _activateName;
            Model.SearchCriteria.Value.State.Value = _activateState;
            Model.SearchCriteria.Value.CatalogVersion.Value = _activateCatalogVersion;
            Model.SearchCriteria.Value.DocumentsCatalogVersion.Value = _activateDocumentsCatalogVersion;
            Model.SearchCriteria.Value.CreateDateFrom.Value = _activateCreateDateFrom;
            Model.SearchCriteria.Value.CreateDateTo.Value = _activateCreateDateTo;
        }

        /// <summary>
        /// Returns hyperlink built from anchor and action controller parameters.
        /// </summary>
        /// <returns>Returns hyperlink built from anchor and action controller parameters.</returns>
        protected virtual string GetActivateHyperLink() {
            // The link is assembled in one builder and starts with a relative path that has no
            // leading slash.
            StringBuilder res = new StringBuilder();
            res.Append("ProcedureProfile/ProcedureProfileCatalogManagementBulkAction/Activate");
            // Perspective is always written first and is the only parameter preceded by '?'. Its
            // value is inserted without URL encoding.
            res.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // isFirstParam starts as false and is set to false again after every parameter. The
            // ternary in each block therefore always picks '&', joining each parameter after
            // Perspective.
            bool isFirstParam = false;
            // Criteria parameters need both SearchCriteria and the field to have a value. When
            // SearchCriteria is empty, all ten criteria parameters are skipped. The link then
            // holds Perspective plus whichever of PageNumber, CurrentPagingStyle,
            // DisplayAdvancedParams and SearchExecuted are set.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                // The wrapper's ToString is URL-encoded before it is written to the link.
                res.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirstParam = false;
            }
            // PageNumber sits on the model itself, so only its own HasValue is checked. The
            // wrapper is handed to AppendFormat unencoded.
            if (Model.PageNumber.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstParam = false;
            }
            // CurrentPagingStyle and DisplayAdvancedParams are model-level like PageNumber and are
            // written whenever they hold a value.
            if (Model.CurrentPagingStyle.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstParam = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstParam = false;
            }
            // OrderParam is inserted as AppendFormat formats the wrapper, with no encoding.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstParam = false;
            }
            // SearchExecuted is model-level, so it can appear even when SearchCriteria has no
            // value.
            if (Model.SearchExecuted.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirstParam = false;
            }
            // Only Name and AllWords2Search pass through UrlEncode; for example, a space in Name
            // is written as '+'. The remaining parameters go into the link exactly as formatted.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("Name={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.Name)));
                isFirstParam = false;
            }
            // State and the two catalog-version fields follow the same pattern: they are emitted
            // only when present and are not encoded.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CatalogVersion.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("CatalogVersion={0}", Model.SearchCriteria.Value.CatalogVersion);
                isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentsCatalogVersion.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("DocumentsCatalogVersion={0}", Model.SearchCriteria.Value.DocumentsCatalogVersion);
                isFirstParam = false;
            }
            // The date bounds have no explicit format string, so their text in the link is
            // whatever the wrapper's formatting produces. Either bound may appear without the
            // other.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("CreateDateFrom={0}", Model.SearchCriteria.Value.CreateDateFrom);
                isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue) {
                res.Append(isFirstParam ? '?' : '&');
                res.AppendFormat("CreateDateTo={0}", Model.SearchCriteria.Value.CreateDateTo);
                isFirstParam = false;
            }
            // The parameter order in the result is fixed by the order of the blocks above, which
            // matches the order used in ProcessActivateBoundArguments.
            return res.ToString();
        }

        #endregion Methods

    }
}
