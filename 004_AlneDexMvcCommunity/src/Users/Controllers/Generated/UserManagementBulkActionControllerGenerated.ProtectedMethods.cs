/*
 * Builds the relative URL of the bulk Deactivate action so that the current list state travels
 * with it. GetDeactivateHyperLink starts from a fixed path and the model's CurrentPerspective,
 * then walks the paging, display and search fields in a fixed order and appends one query
 * parameter for each field that has a value. Fields of SearchCriteria are read only when
 * SearchCriteria itself has a value, while MemberInText and the paging and display values come
 * straight from the model. Most search values pass through Uri.EscapeDataString; Perspective,
 * PageNumber, StartIdx, EndIdx, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted are
 * written as formatted. The method only reads Model and returns a string.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
using System.Linq;
using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common.Entities;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        #region Protected Methods

        /// <summary>
        /// Virtual so a derived controller can build a different link. Example: Perspective P,
        /// PageNumber 2 and search words "john smith", with nothing else set, give
        /// Users/UserManagementBulkAction/Deactivate?Perspective=P&amp;AllWords2Search=john%20smith&amp;PageNumber=2.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            // The path has no leading slash, so the returned URL is relative and resolves against
            // the location of the page that renders it.
            var result = new System.Text.StringBuilder();
            result.Append("Users/UserManagementBulkAction/Deactivate");
            // Perspective is always written and always opens the query with '?', so every later
            // parameter only needs '&'. Its value is inserted as formatted, without escaping.
            result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // hasKeyValue is false at every check below and each branch sets it back to false, so
            // each ternary picks '&'.
            var hasKeyValue = false;
            // Each block below follows one pattern: skip when the value is absent, otherwise
            // append the separator and name=value. For criteria fields the SearchCriteria.HasValue
            // test comes first, so .Value is read only when criteria exist.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                // string.Format with "{0}" turns the value into text before escaping;
                // EscapeDataString then encodes spaces and reserved characters, so "a&b c" becomes
                // a%26b%20c and cannot split into extra parameters.
                result.AppendFormat("AllWords2Search={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.AllWords2Search)));
                hasKeyValue = false;
            }
            if (Model.PageNumber.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                // Numeric and flag values like this one go through AppendFormat without escaping,
                // using the value's default text.
                result.AppendFormat("PageNumber={0}", Model.PageNumber);
                hasKeyValue = false;
            }
            // StartIdx and EndIdx come from the criteria, not the model, so they are dropped when
            // SearchCriteria is absent even if PageNumber is present.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                hasKeyValue = false;
            }
            // CurrentPagingStyle and DisplayAdvancedParams are read from the model itself and are
            // written whether or not search criteria exist.
            if (Model.CurrentPagingStyle.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                hasKeyValue = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                hasKeyValue = false;
            }
            // OrderParam is escaped like the text fields, so a sort expression containing spaces
            // survives as one value.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("OrderParam={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.OrderParam)));
                hasKeyValue = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                hasKeyValue = false;
            }
            // The identity fields from UserCode through Email each appear only when set, in this
            // order, and any one of them can be present alone.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserCode.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("UserCode={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.UserCode)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CompleteName.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("CompleteName={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.CompleteName)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DisplayName.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("DisplayName={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.DisplayName)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserName.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("UserName={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.UserName)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Email.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("Email={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Email)));
                hasKeyValue = false;
            }
            // Dates are formatted with the current thread culture. The text in the
            // link therefore depends on the culture of the request that built it.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("CreateDateFrom={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.CreateDateFrom)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                // CreateDateTo is checked apart from CreateDateFrom, so a link can carry only one
                // end of the date range.
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("CreateDateTo={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.CreateDateTo)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.JobTitle.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("JobTitle={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.JobTitle)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.IdNumber.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("IdNumber={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.IdNumber)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Phone.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("Phone={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Phone)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Fax.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("Fax={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Fax)));
                hasKeyValue = false;
            }
            // MemberIn is a criteria field and is skipped when SearchCriteria is absent.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MemberIn.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("MemberIn={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.MemberIn)));
                hasKeyValue = false;
            }
            // MemberInText is read from the model, not the criteria, so it is appended even when
            // SearchCriteria has no value.
            if (Model.MemberInText.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("MemberInText={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.MemberInText)));
                hasKeyValue = false;
            }
            // State and Gender are escaped too; their text is whatever string.Format gives for the
            // stored value.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("State={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.State)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Gender.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("Gender={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Gender)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Address.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("Address={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Address)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ZipCode.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("ZipCode={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.ZipCode)));
                hasKeyValue = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Province.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("Province={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Province)));
                hasKeyValue = false;
            }
            // Country is the last parameter; the order of the blocks here is the order of the
            // parameters in the URL, so a block added after this one lands at the end of the
            // query.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Country.HasValue)
            {
                result.Append(hasKeyValue ? '?' : '&');
                result.AppendFormat("Country={0}", System.Uri.EscapeDataString(string.Format("{0}", Model.SearchCriteria.Value.Country)));
                hasKeyValue = false;
            }
            // When no optional value is set, the result is just the path followed by ?Perspective=
            // and its value.
            return result.ToString();
        }

        #endregion
    }
}
