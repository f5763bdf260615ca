/*
 * Builds the relative link to the Activate action of UserManagementBulkAction, carrying the
 * current model's search, paging and display values as query parameters. GetActivateHyperLink
 * reads only this.Model. It writes the fixed path and the Perspective parameter first. It then
 * appends, in a fixed order, each optional value that reports HasValue, taken either from the
 * model itself or from its SearchCriteria. The method is protected virtual on an abstract partial
 * class, so a derived controller can override it to change the link.
 */
namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using AlneDex.Mvc.Community.Users.Models;
    using AlneDex.Services.Community.Contracts.Users;
    using Fenlalio.CommonLibrary.MvcLib.Ajax;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.MetaModels;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel>
    {
        
        /// <summary>
        /// The result is the path, "?Perspective=…", then one "&amp;name=value" pair for each
        /// present value; absent values are left out rather than sent empty. For example, if
        /// CurrentPerspective formats as "Grid", PageNumber is 3 and nothing else has a value, the
        /// result is "Users/UserManagementBulkAction/Activate?Perspective=Grid&amp;PageNumber=3".
        /// this.Model must not be null, or the first member access throws a NullReferenceException.
        /// </summary>
        protected virtual string GetActivateHyperLink()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The path has no leading slash, so where the string is used as an href it resolves
            // relative to the current page's URL rather than to the site root.
            sb.Append("Users/UserManagementBulkAction/Activate");
            // Perspective is written with no HasValue check, so the query always starts with it
            // and the '?' is in place before any optional pair. A null CurrentPerspective formats
            // as an empty string, which yields "Perspective=" with nothing after it.
            sb.AppendFormat("?{0}={1}", "Perspective", HttpUtility.UrlEncode(string.Format("{0}", this.Model.CurrentPerspective)));
            // The flag starts false and every block sets it back to false, so each ternary below
            // yields '&'. That matches the URL shape, because the '?' was already written with
            // Perspective.
            bool generatedFirstSep = false;
            // The && short-circuits, so SearchCriteria.Value is never read when SearchCriteria has
            // no value. In that case every criteria-based parameter is skipped, while the
            // model-level ones such as PageNumber are still written.
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                // Values are written through their default string formatting and URL-encoded,
                // so the receiving action must parse the decoded values in that same form.
                sb.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.AllWords2Search)));
                generatedFirstSep = false;
            }
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams, SearchExecuted and
            // MemberInText are read from the model directly, not from SearchCriteria, so they
            // appear whether or not any criteria exist.
            if (this.Model.PageNumber.HasValue)
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                // Passing the value itself to string.Format("{0}", …) writes its formatted value;
                // for example, a PageNumber holding 12 becomes "12".
                sb.AppendFormat("PageNumber={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.PageNumber)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                // StartIdx and EndIdx are checked separately, so the link can carry one bound
                // without the other; nothing here checks that StartIdx is not greater than EndIdx.
                sb.AppendFormat("StartIdx={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.StartIdx)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.EndIdx)));
                generatedFirstSep = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.CurrentPagingStyle)));
                generatedFirstSep = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.DisplayAdvancedParams)));
                generatedFirstSep = false;
            }
            // OrderParam comes after the paging and display values, yet the receiving side binds
            // parameters by name, so their order in the string does not affect the values
            // received.
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.OrderParam)));
                generatedFirstSep = false;
            }
            // SearchExecuted is written only when it has a value; when it is absent the pair is
            // omitted rather than sent as an empty or false value.
            if (this.Model.SearchExecuted.HasValue)
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchExecuted)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.UserCode.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("UserCode={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.UserCode)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CompleteName.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("CompleteName={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.CompleteName)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DisplayName.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("DisplayName={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.DisplayName)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.UserName.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("UserName={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.UserName)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Email.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                // HttpUtility.UrlEncode escapes characters such as '@', '&' and '=' and turns
                // spaces into '+'. This keeps an email address or a free-text value from breaking
                // into extra query pairs.
                sb.AppendFormat("Email={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.Email)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateFrom.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                // string.Format without a format provider uses the current thread culture, so the
                // text of CreateDateFrom and CreateDateTo depends on that culture. The action that
                // reads them must parse them under a matching culture.
                sb.AppendFormat("CreateDateFrom={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.CreateDateFrom)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CreateDateTo.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("CreateDateTo={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.CreateDateTo)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.JobTitle.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("JobTitle={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.JobTitle)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.IdNumber.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("IdNumber={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.IdNumber)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Phone.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("Phone={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.Phone)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Fax.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("Fax={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.Fax)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.MemberIn.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("MemberIn={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.MemberIn)));
                generatedFirstSep = false;
            }
            // MemberInText is a separate model-level value from SearchCriteria.MemberIn, and each
            // is checked on its own, so either can be sent without the other.
            if (this.Model.MemberInText.HasValue)
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("MemberInText={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.MemberInText)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("State={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.State)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Gender.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("Gender={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.Gender)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Address.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("Address={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.Address)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.ZipCode.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("ZipCode={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.ZipCode)));
                generatedFirstSep = false;
            }
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Province.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("Province={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.Province)));
                generatedFirstSep = false;
            }
            // Country is the last parameter. Each separator is written before its pair, so the
            // string never ends with a stray '&'.
            if ((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Country.HasValue))
            {
                sb.Append(generatedFirstSep ? '?' : '&');
                sb.AppendFormat("Country={0}", HttpUtility.UrlEncode(string.Format("{0}", this.Model.SearchCriteria.Value.Country)));
                generatedFirstSep = false;
            }

            // The result is only a URL string; nothing here checks its length, and a long set of
            // criteria produces a proportionally long query string.
            return sb.ToString();
        }
    }
}
