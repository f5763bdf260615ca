/*
 * Overrides for the annual purchasing plan management controller that turn the current model state
 * into navigation data. GetIndexHyperLink builds a relative Index URL from the perspective and
 * whichever paging, display and search-criteria values are set. GetHyperLink returns that URL only
 * for an initial action of 0. GetPageId and GetPackageId map the same CurrentPerspective value to
 * paired identifiers. Every member reads the shared Model and none of them changes it.
 */
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    public abstract partial class AnnualPurchasingPlanManagementControllerGenerated : BusinessLineManagementControllerBase<AnnualPurchasingPlanManagementModel> {
        /// <summary>
        /// Builds the link as a relative path, with no leading slash, followed by a query string.
        /// Parameters appear in a fixed order, and a parameter is left out when its value has no
        /// value.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
            System.Text.StringBuilder link = new System.Text.StringBuilder();
            link.Append("App/AnnualPurchasingPlanManagement/Index");
            // Perspective is always written first and carries the '?' that opens the query string.
            // It is not checked for a value and not URL-encoded, so it is written through its
            // default string conversion.
            link.AppendFormat("?{0}={1}", (object)"Perspective", (object)Model.CurrentPerspective);
            // The flag starts false because Perspective has already opened the query string. Every
            // later test of the flag therefore yields '&', and each appended parameter is joined
            // with an ampersand.
            bool isFirstParameter = false;
            // SearchCriteria.HasValue is tested first, so SearchCriteria.Value is read only when
            // criteria are present. The same guard repeats in every criteria-based block below.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                // Free-text words are URL-encoded so that spaces and reserved characters do not
                // break the query string. For example, with Perspective Index, the words "a b" and
                // PageNumber 2, the link ends in
                // "Index?Perspective=Index&AllWords2Search=a+b&PageNumber=2".
                link.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString((object)Model.SearchCriteria.Value.AllWords2Search)));
                isFirstParameter = false;
            }
            // Page, paging-style, advanced-display and search-executed values come from the model
            // itself rather than from the search criteria. They are written through the default
            // string conversion without encoding.
            if (Model.PageNumber.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("PageNumber={0}", (object)Model.PageNumber);
                isFirstParameter = false;
            }
            // SearchCriteria.Value is cast to the generated query-parameters model to reach
            // StartIdx, EndIdx, OrderParam and the other filter fields. The cast is repeated in
            // both the condition and the append of each block.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("StartIdx={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("EndIdx={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
                isFirstParameter = false;
            }
            if (Model.CurrentPagingStyle.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("CurrentPagingStyle={0}", (object)Model.CurrentPagingStyle);
                isFirstParameter = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("DisplayAdvancedParams={0}", (object)Model.DisplayAdvancedParams);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("OrderParam={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam);
                isFirstParameter = false;
            }
            // SearchExecuted is placed between the ordering parameter and the filter fields.
            // Changing where a block sits changes the order of the parameters in the produced URL.
            if (Model.SearchExecuted.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("SearchExecuted={0}", (object)Model.SearchExecuted);
                isFirstParameter = false;
            }
            // Year is converted to a string and then URL-encoded, unlike the numeric index values
            // above, which are appended as they are.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Year.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("Year={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString((object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).Year)));
                isFirstParameter = false;
            }
            // The date bounds are formatted through the default string conversion with no
            // encoding. Any characters that conversion produces, such as spaces, slashes or
            // colons, go into the URL unescaped.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishingDateFrom.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("PublishingDateFrom={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishingDateFrom);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishingDateTo.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("PublishingDateTo={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishingDateTo);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionDateFrom.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("VersionDateFrom={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionDateFrom);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionDateTo.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("VersionDateTo={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionDateTo);
                isFirstParameter = false;
            }
            // LocationCode and its display text LocationCodeText are written as two separate
            // parameters, and both are URL-encoded. The text value comes from the model, not from
            // the criteria.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).LocationCode.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("LocationCode={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString((object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).LocationCode)));
                isFirstParameter = false;
            }
            if (Model.LocationCodeText.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("LocationCodeText={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString((object)Model.LocationCodeText)));
                isFirstParameter = false;
            }
            // BusinessOperationId comes from the criteria and is not encoded. Its companion
            // BusinessOperationIdText comes from the model and is encoded, following the same
            // pairing as the location code.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BusinessOperationId.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("BusinessOperationId={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BusinessOperationId);
                isFirstParameter = false;
            }
            if (Model.BusinessOperationIdText.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("BusinessOperationIdText={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString((object)Model.BusinessOperationIdText)));
                isFirstParameter = false;
            }
            // Budget bounds and BaseState are appended through the default string conversion
            // without encoding.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BudgetGlobalValueFrom.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("BudgetGlobalValueFrom={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BudgetGlobalValueFrom);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BudgetGlobalValueTo.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("BudgetGlobalValueTo={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BudgetGlobalValueTo);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("BaseState={0}", (object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).BaseState);
                isFirstParameter = false;
            }
            // Author names are converted to strings and URL-encoded because they may contain
            // spaces or reserved characters.
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateAuthor.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("CreateAuthor={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString((object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).CreateAuthor)));
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && ((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionAuthor.HasValue) {
                link.Append(isFirstParameter ? '?' : '&');
                link.AppendFormat("VersionAuthor={0}", System.Web.HttpUtility.UrlEncode(System.Convert.ToString((object)((AlneDex.Mvc.Marketplace.App.Models.Generated.AnnualPurchasingPlanSearchQueryParametersModelGenerated)Model.SearchCriteria.Value).VersionAuthor)));
                isFirstParameter = false;
            }
            // If only Perspective is set, the result is just the path followed by the Perspective
            // parameter.
            return link.ToString();
        }
        /// <summary>
        /// Returns null when there is no model or when InitAction is anything other than 0. Callers
        /// must therefore handle a null link.
        /// </summary>
        protected override string GetHyperLink() {
            string hyperLink = null;
            // The null check short-circuits, so InitAction is read only on a non-null Model.
            if (Model != null && Model.InitAction == 0) {
                hyperLink = GetIndexHyperLink();
            }
            return hyperLink;
        }
        /// <summary>
        /// Reports to the base controller that this management page is MVC-based, unconditionally.
        /// </summary>
        protected override bool IsMvcManagement() {
            return true;
        }
        /// <summary>
        /// Maps each of the eight perspectives to a page identifier. A perspective not matched here
        /// leaves the result null.
        /// </summary>
        protected override string GetPageId() {
            string pageId = null;
            // Without a model, the Index page identifier is used as the fallback. GetPackageId
            // returns null in the same situation.
            if (Model != null) {
                // The identifiers must stay paired with those in GetPackageId, where each package
                // id is "app." followed by the page id of the same perspective. If a perspective
                // is added or renumbered, both methods need the same change.
                if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Index) {
                    pageId = "10000081";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Lastmodified) {
                    pageId = "10000090";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.All) {
                    pageId = "10000106";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Draft) {
                    pageId = "10000115";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Published) {
                    pageId = "10000124";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.UnderApproval) {
                    pageId = "10000133";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Approved) {
                    pageId = "10000142";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Rejected) {
                    pageId = "10000151";
                }
            } else {
                pageId = "10000081";
            }
            return pageId;
        }
        /// <summary>
        /// Follows the same perspective order as GetPageId and returns the "app."-prefixed
        /// identifier.
        /// </summary>
        protected override string GetPackageId() {
            string packageId = null;
            // With a null Model no branch runs, so the method returns null rather than falling
            // back to the Index package.
            if (Model != null) {
                if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Index) {
                    packageId = "app.10000081";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Lastmodified) {
                    packageId = "app.10000090";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.All) {
                    packageId = "app.10000106";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Draft) {
                    packageId = "app.10000115";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Published) {
                    packageId = "app.10000124";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.UnderApproval) {
                    packageId = "app.10000133";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Approved) {
                    packageId = "app.10000142";
                } else if (Model.CurrentPerspective == AnnualPurchasingPlanManagementPerspectiveEnum.Rejected) {
                    packageId = "app.10000151";
                }
            }
            // A perspective outside the eight listed cases also yields null.
            return packageId;
        }
    }
}
