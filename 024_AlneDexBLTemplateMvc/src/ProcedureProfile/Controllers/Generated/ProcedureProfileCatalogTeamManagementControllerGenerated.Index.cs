/*
 * Handles the Index action of the procedure profile catalog team management controller and the
 * model state behind it. The parameterless Index forwards to an overload with the LastModified
 * perspective and every other argument null. ProcessIndexBoundArguments copies the Index arguments
 * held in fields into the model, and GetIndexHyperLink turns that model back into a relative URL
 * with a query string. GetHyperLink offers that URL only when the model's InitAction is View, and
 * GetPageId maps the current perspective to a fixed page id string. The model is the shared state,
 * so the URL and page id reflect whatever was last written into it.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated {
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System.Web.Mvc.Html;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Sessions;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript;
    using Fenlalio.CommonLibrary.ReferenceData;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Fields;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.Services.Contracts.Attributes;
    using Fenlalio.CommonLibrary.Services.Contracts.Tasks;
    using Fenlalio.CommonLibrary.DocumentsManager.Contracts;
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

    
    
    public abstract partial class ProcedureProfileCatalogTeamManagementControllerGenerated : BusinessLineManagementControllerBase<ProcedureProfileCatalogTeamManagementModel> {

        /// <summary>
        /// Serves as an entry point for the Index controller method.
        /// </summary>
        /// <returns>The target ActionResult</returns>
        public System.Web.Mvc.ActionResult Index() {
            // LastModified is the default perspective for a bare Index request. The fifteen nulls
            // match the count of index fields that ProcessIndexBoundArguments copies into the
            // model.
            return Index(AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        ///  Stores the controller's given arguments for the Index action, if any, within the current model.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments() {
            // The perspective is only overwritten when one was given, so a request without it
            // keeps the model's current perspective.
            if (_givenPerspective.HasValue) {
                this.Model.CurrentPerspective = _givenPerspective.Value;
            }
            // Unlike the perspective, every field from here on is assigned unconditionally, so
            // whatever the field holds, including null, replaces the value already in the model.
            this.Model.SearchCriteria.Value.CatalogName.Value = _indexCatalogName;
            this.Model.SearchCriteria.Value.CatalogVersion.Value = _indexCatalogVersion;
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted belong to
            // the model itself rather than to SearchCriteria, which is why GetIndexHyperLink
            // checks them without testing SearchCriteria.HasValue.
            this.Model.PageNumber.Value = _indexPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            this.Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            this.Model.SearchExecuted.Value = _indexSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _indexName;
            this.Model.SearchCriteria.Value.Description.Value = _indexDescription;
            this.Model.SearchCriteria.Value.State.Value = _indexState;
            this.Model.SearchCriteria.Value.OriginSide.Value = _indexOriginSide;
            this.Model.SearchCriteria.Value.TeamDefault.Value = _indexTeamDefault;
        }

        /// <summary>
        /// Gets the Index hyperlink.
        /// </summary>
        /// <returns>The target hyperlink</returns>
        protected virtual string GetIndexHyperLink() {
            // The URL is relative, with no leading slash, and is built in the same parameter order
            // that ProcessIndexBoundArguments uses.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("ProcedureProfile/ProcedureProfileCatalogTeamManagement/Index");
            // Perspective is always written and always opens the query with '?'. AppendFormat
            // renders the enum by its member name, for example Perspective=LastModified.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // isFirst starts false and is never set true, so every later parameter is joined with
            // '&'. That yields a well-formed query only because the Perspective parameter has
            // already supplied the '?'.
            bool isFirst = false;
            // A parameter is written only when the search criteria and that field both hold a
            // value. Unset filters are left out of the query rather than written empty. Each value
            // goes through AppendFormat; text values are URL-encoded first.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CatalogName.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CatalogName={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.CatalogName)));
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CatalogVersion.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CatalogVersion={0}", this.Model.SearchCriteria.Value.CatalogVersion);
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                isFirst = false;
            }
            // Because this field lives on the model directly, it is written even when
            // SearchCriteria holds no value, whereas the criteria-based parameters are all skipped
            // in that case.
            if (this.Model.PageNumber.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirst = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirst = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirst = false;
            }
            // SearchExecuted is carried in the link alongside the filters, so following it
            // reproduces the search state as well as the criteria.
            if (this.Model.SearchExecuted.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Description.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Description)));
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OriginSide.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("OriginSide={0}", this.Model.SearchCriteria.Value.OriginSide);
                isFirst = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.TeamDefault.HasValue) {
                sb.Append(isFirst ? '?' : '&');
                sb.AppendFormat("TeamDefault={0}", this.Model.SearchCriteria.Value.TeamDefault);
                isFirst = false;
            }
            // For example, a model with perspective LastModified and no criteria or paging values
            // yields
            // ProcedureProfile/ProcedureProfileCatalogTeamManagement/Index?Perspective=LastModified.
            return sb.ToString();
        }


        /// <summary>
        /// Overrides the base controller hook. The result is null unless the Index URL applies.
        /// </summary>
        protected override string GetHyperLink() {
            string hl = null;
            // The null check comes first so that the short-circuit prevents reading InitAction
            // from a missing model. Any InitAction other than View leaves the link null.
            if ((this.Model != null) && (this.Model.InitAction == ProcedureProfileCatalogTeamManagementInitActionEnum.View)) {
                hl = this.GetIndexHyperLink();
            }
            return hl;
        }
        
        /// <summary>
        /// Always reports true to the base class, regardless of model state.
        /// </summary>
        protected override bool IsMvcManagement() {
            return true;
        }
        
        /// <summary>
        /// Chooses a page id from the current perspective with a chain of equality tests, checking
        /// the first match from Undefined through SupplierSide.
        /// </summary>
        protected override string GetPageId() {
            string returnValue = null;
            if (this.Model != null) {
                // Undefined shares its id with the missing-model case in the else branch below.
                if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementPerspectiveEnum.Undefined) {
                    returnValue = "10000984";
                }
                else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementPerspectiveEnum.LastModified) {
                    // For example, the default perspective passed by the parameterless Index,
                    // LastModified, resolves to "10000993".
                    returnValue = "10000993";
                }
                else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementPerspectiveEnum.All) {
                    returnValue = "10001008";
                }
                else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementPerspectiveEnum.Active) {
                    returnValue = "10001017";
                }
                else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementPerspectiveEnum.Inactive) {
                    returnValue = "10001026";
                }
                else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementPerspectiveEnum.BuyerSide) {
                    returnValue = "10001035";
                }
                else if (this.Model.CurrentPerspective == AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogTeamManagementPerspectiveEnum.SupplierSide) {
                    returnValue = "10001044";
                }
            }
            else {
                // Without a model there is no perspective to inspect, so the same id as Undefined
                // is used.
                returnValue = "10000984";
            }
            // A perspective value that matches none of the seven tested members leaves returnValue
            // null, and null is what gets returned.
            return returnValue;
        }
    }
}
