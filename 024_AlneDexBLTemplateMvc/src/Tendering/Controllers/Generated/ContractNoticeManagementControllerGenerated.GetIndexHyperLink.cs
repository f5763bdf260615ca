/*
 * Builds a link back to the contract notice management Index action that carries the current
 * listing state in its query string: perspective, paging, sorting and the contract search filters.
 * GetIndexHyperLink reads the controller's Model and writes Perspective first. It then appends
 * each optional value, taken from the model itself or from its SearchCriteria, only when that
 * value is set, always in the same fixed order. Free-text filters are URL-encoded, while the other
 * values are written through AppendFormat's default formatting. Model must be set before the call,
 * since Model.CurrentPerspective and Model.SearchCriteria are read without a null check.
 */
#pragma warning disable
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Business;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.CommonBusiness.Repository.HTMLContentElement.MetaModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    // CLASS: AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ContractNoticeManagementControllerGenerated
    public abstract partial class ContractNoticeManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeManagementModel>  {
        /// <summary>
        /// Returns a path plus query string and changes nothing on the model, so each call reflects
        /// the model's values at that moment. Being virtual, a derived controller can replace it or
        /// call it and append further parameters.
        /// </summary>
        protected virtual string GetIndexHyperLink() {
             StringBuilder urlBuilder = new StringBuilder();
             // The path has no leading slash or host, so the returned string is relative.
             urlBuilder.Append("Tendering/ContractNoticeManagement/Index");
             // Perspective opens the query with '?' and is written whatever its value; a null
             // value yields "Perspective=". Because the query is already open, every later
             // parameter must join with '&'.
             urlBuilder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
             // The flag starts false and every block sets it false again, so each ternary below
             // picks '&', which matches the '?' already written for Perspective.
             bool isFirstParam = false;
            // Every block below has the same shape: test that the value exists, append the
            // separator, then append name=value. The && short-circuits, so SearchCriteria.Value is
            // never read when SearchCriteria has no value. Unset fields are left out entirely
            // rather than written as empty.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 // Text values are URL-encoded, so free text containing '&', '=', '#' or spaces
                 // does not split or cut short the query when parsed.
                 urlBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                 isFirstParam = false;
            }
            // PageNumber lives on the model, not on SearchCriteria, so it is written even when no
            // criteria exist. Example: with Perspective P, PageNumber 3 and nothing else set, the
            // result is Tendering/ContractNoticeManagement/Index?Perspective=P&PageNumber=3.
            if (Model.PageNumber.HasValue) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
                 isFirstParam = false;
            }
            // SearchCriteria.Value is cast to the generated query-parameters model to reach fields
            // such as StartIdx. The cast is repeated in both the test and the append. StartIdx and
            // EndIdx are checked separately, so one bound can appear without the other.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("StartIdx={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("EndIdx={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
                 isFirstParam = false;
            }
            // CurrentPagingStyle and DisplayAdvancedParams come from the model, like PageNumber,
            // so they do not depend on SearchCriteria.
            if (Model.CurrentPagingStyle.HasValue) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                 isFirstParam = false;
            }
            if (Model.DisplayAdvancedParams.HasValue) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                 isFirstParam = false;
            }
            // OrderParam is part of SearchCriteria, so the sort choice is dropped from the link
            // whenever SearchCriteria has no value, even if paging values are present.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("OrderParam={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam);
                 isFirstParam = false;
            }
            // SearchExecuted is read from the model and is emitted independently of whether any
            // criteria are set.
            if (Model.SearchExecuted.HasValue) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                 isFirstParam = false;
            }
            // The text filters from here on (RequestReference, RequestName, RequestDescription,
            // MainCategory) pass through Convert.ToString and then HttpUtility.UrlEncode. The
            // encoding turns spaces into '+' and reserved characters into %XX escapes. Example: a
            // RequestName of "a&b c" is written as RequestName=a%26b+c.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestReference.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("RequestReference={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestReference)));
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestName.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("RequestName={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestName)));
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestDescription.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("RequestDescription={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestDescription)));
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).MainCategory.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("MainCategory={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).MainCategory)));
                 isFirstParam = false;
            }
            // MainCategoryText comes from the model, not SearchCriteria, so it can appear without
            // MainCategory and MainCategory can appear without it.
            if (Model.MainCategoryText.HasValue) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("MainCategoryText={0}", HttpUtility.UrlEncode(Convert.ToString(Model.MainCategoryText)));
                 isFirstParam = false;
            }
            // Region and Market are encoded like the other text filters.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).Region.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("Region={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).Region)));
                 isFirstParam = false;
            }
            // RequestStatus sits between them but goes through AppendFormat directly, with no
            // UrlEncode, so its formatted value is written as is.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestStatus.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("RequestStatus={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RequestStatus);
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).Market.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("Market={0}", HttpUtility.UrlEncode(Convert.ToString(((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).Market)));
                 isFirstParam = false;
            }
            // Each date range is a pair of independent bounds. A From without a To, or the
            // reverse, is written as given, and nothing checks that From precedes To. Dates are
            // formatted by AppendFormat, which uses the current culture, and are not URL-encoded.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateFrom.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("PublishDateFrom={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateFrom);
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateTo.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("PublishDateTo={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateTo);
                 isFirstParam = false;
            }
            // RepliesDeadlineFrom and RepliesDeadlineTo follow the same pattern as the publish
            // dates, each included only when set.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RepliesDeadlineFrom.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("RepliesDeadlineFrom={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RepliesDeadlineFrom);
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RepliesDeadlineTo.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("RepliesDeadlineTo={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).RepliesDeadlineTo);
                 isFirstParam = false;
            }
            // The PublishDateDr pair repeats the publish-date pattern under its own parameter
            // names.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateDrFrom.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("PublishDateDrFrom={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateDrFrom);
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateDrTo.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("PublishDateDrTo={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateDrTo);
                 isFirstParam = false;
            }
            // The PublishDateJoue pair does the same. Renaming a parameter here changes the query
            // key, so the side that reads these names must use the same key.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateJoueFrom.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("PublishDateJoueFrom={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateJoueFrom);
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateJoueTo.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("PublishDateJoueTo={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).PublishDateJoueTo);
                 isFirstParam = false;
            }
            // The EstimatedOpeningDate bounds are the last optional parameters, so when set they
            // end the query string.
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).EstimatedOpeningDateFrom.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("EstimatedOpeningDateFrom={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).EstimatedOpeningDateFrom);
                 isFirstParam = false;
            }
            if (Model.SearchCriteria.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).EstimatedOpeningDateTo.HasValue)) {
                 urlBuilder.Append(isFirstParam ? '?' :'&');
                 urlBuilder.AppendFormat("EstimatedOpeningDateTo={0}", ((AlneDex.Mvc.Community.Tendering.Models.Generated.ContractIndexedSearchQueryQueryParametersModelGenerated)Model.SearchCriteria.Value).EstimatedOpeningDateTo);
                 isFirstParam = false;
            }
            // With every optional value unset, the result is just the path and the Perspective
            // parameter. Otherwise it holds one name=value pair per set value, in the order
            // written above.
            return urlBuilder.ToString();
        }
    }
}
#pragma warning restore
