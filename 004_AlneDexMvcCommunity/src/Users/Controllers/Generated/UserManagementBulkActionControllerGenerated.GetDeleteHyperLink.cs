/*
 * Builds the relative link and the page and package identifiers that the bulk-action user
 * management page reports through overrides of its controller base. GetHyperLink picks a link
 * builder from the model's InitAction. For Delete that builder is GetDeleteHyperLink, which turns
 * the current perspective, the paging state and each set search filter into a query string, so the
 * link reproduces the current search. GetPageId and GetPackageId map the model's
 * CurrentPerspective to fixed ids, and the package id is the page id with "users." in front. All
 * of them read the shared Model. GetHyperLink and GetPackageId return null without a model, while
 * GetPageId falls back to the Default page id.
 */
using AlneDex.Mvc.Community.Users.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using System.Linq;
using Microsoft.SqlServer.Server;
using Fenlalio.Translator.DataContracts;
using System.ServiceModel;
using AlneDex.Archive.Client;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Xml.Serialization;
using System.Text;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Newtonsoft.Json;
using System.Security;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Mvc.Controller;
using AlneDex.Services.Community.Contracts.Users;
using AlneDex.Services.Community.Contracts.Common;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated {
    /// <summary>
    /// Base class for 12004665 page controller
    /// </summary>
    public abstract partial class UserManagementBulkActionControllerGenerated : CommunityManagementControllerBase<UserManagementBulkActionModel> {
        /// <summary>
        /// Gets the Users/UserManagementBulkAction/Delete hyperlink
        /// </summary>
        protected virtual string GetDeleteHyperLink() {
            // The path is relative, with no leading slash, and parameters are appended in a fixed
            // order, so equal model state under the same culture yields the same string.
            var hyperLink = new System.Text.StringBuilder();
            hyperLink.Append("Users/UserManagementBulkAction/Delete");
            
            // add each query parameter to the hyperlink
            hyperLink.AppendFormat("?{0}={1}", "Perspective", @Model.CurrentPerspective);
            // isFirst starts false and is only ever set to false, so each separator written below
            // is '&', which joins onto the Perspective parameter.
            bool isFirst = false;
            // Every SearchCriteria field is guarded twice, first that the criteria value exists
            // and then that the field itself has a value. A missing criteria object or an unset
            // filter therefore drops that parameter instead of writing an empty one.
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.AllWords2Search.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    // Each value is written through its default string form, URL-encoded. Dates
                    // such as CreateDateFrom and CreateDateTo therefore take the format of the
                    // current culture.
                    hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.AllWords2Search)));
                        isFirst = false;
                }
            }
            // PageNumber comes from the model itself, not the criteria, so it is written even when
            // SearchCriteria has no value. It is passed to AppendFormat directly, without
            // UrlEncode, as are StartIdx, EndIdx, CurrentPagingStyle, DisplayAdvancedParams and
            // SearchExecuted.
            if (@Model.PageNumber.HasValue) {
                hyperLink.Append(isFirst ? '?' : '&');
                hyperLink.AppendFormat("PageNumber={0}", @Model.PageNumber);
                isFirst = false;
            }
            if (@Model.SearchCriteria.HasValue) {
                // StartIdx and EndIdx follow PageNumber in the query. For example, PageNumber 2,
                // StartIdx 11 and EndIdx 20 add "&PageNumber=2&StartIdx=11&EndIdx=20".
                if (@Model.SearchCriteria.Value.StartIdx.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("StartIdx={0}", @Model.SearchCriteria.Value.StartIdx);
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.EndIdx.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("EndIdx={0}", @Model.SearchCriteria.Value.EndIdx);
                        isFirst = false;
                }
            }
            // CurrentPagingStyle and DisplayAdvancedParams are model-level values and are emitted
            // whenever they are set, regardless of the search criteria.
            if (@Model.CurrentPagingStyle.HasValue) {
                hyperLink.Append(isFirst ? '?' : '&');
                hyperLink.AppendFormat("CurrentPagingStyle={0}", @Model.CurrentPagingStyle);
                isFirst = false;
            }
            if (@Model.DisplayAdvancedParams.HasValue) {
                hyperLink.Append(isFirst ? '?' : '&');
                hyperLink.AppendFormat("DisplayAdvancedParams={0}", @Model.DisplayAdvancedParams);
                isFirst = false;
            }
            // OrderParam is encoded like the text filters, so reserved characters in its string
            // form such as '&' or '=' are escaped and cannot split the query.
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.OrderParam.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("OrderParam={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.OrderParam)));
                        isFirst = false;
                }
            }
            // SearchExecuted is another model-level value, so it stays in the link even when no
            // criteria are present.
            if (@Model.SearchExecuted.HasValue) {
                hyperLink.Append(isFirst ? '?' : '&');
                hyperLink.AppendFormat("SearchExecuted={0}", @Model.SearchExecuted);
                isFirst = false;
            }
            // The text filters follow in a fixed order. For instance, UserName "a b" and Email
            // "x@y" give "&UserName=a+b&Email=x%40y", because UrlEncode turns a space into '+' and
            // '@' into "%40".
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.UserCode.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("UserCode={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.UserCode)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.CompleteName.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("CompleteName={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.CompleteName)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.DisplayName.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("DisplayName={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.DisplayName)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.UserName.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("UserName={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.UserName)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.Email.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("Email={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.Email)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                // CreateDateFrom and CreateDateTo are checked independently, so either bound may
                // be emitted without the other.
                if (@Model.SearchCriteria.Value.CreateDateFrom.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("CreateDateFrom={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.CreateDateFrom)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.CreateDateTo.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("CreateDateTo={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.CreateDateTo)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.JobTitle.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("JobTitle={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.JobTitle)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.IdNumber.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("IdNumber={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.IdNumber)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.Phone.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("Phone={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.Phone)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.Fax.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("Fax={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.Fax)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.MemberIn.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("MemberIn={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.MemberIn)));
                        isFirst = false;
                }
            }
            // MemberInText is read from the model rather than the criteria, so it is written right
            // after MemberIn and is still written when SearchCriteria is absent.
            if (@Model.MemberInText.HasValue) {
                hyperLink.Append(isFirst ? '?' : '&');
                hyperLink.AppendFormat("MemberInText={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.MemberInText)));
                isFirst = false;
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.State.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("State={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.State)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.Gender.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("Gender={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.Gender)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.Address.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("Address={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.Address)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.ZipCode.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("ZipCode={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.ZipCode)));
                        isFirst = false;
                }
            }
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.Province.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("Province={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.Province)));
                        isFirst = false;
                }
            }
            // Country is the last parameter. When no optional value is set, the result is only the
            // path plus Perspective, e.g.
            // "Users/UserManagementBulkAction/Delete?Perspective=Delete".
            if (@Model.SearchCriteria.HasValue) {
                if (@Model.SearchCriteria.Value.Country.HasValue) {
                    hyperLink.Append(isFirst ? '?' : '&');
                    hyperLink.AppendFormat("Country={0}", HttpUtility.UrlEncode(System.Convert.ToString(@Model.SearchCriteria.Value.Country)));
                        isFirst = false;
                }
            }
            return hyperLink.ToString();
        }
        
        /// <summary>
        /// Gets the hyperlink for the current page instance
        /// </summary>
        /// <returns>The hyperlink</returns>
        protected override string GetHyperLink() {
            // result stays null when Model is null or when InitAction matches none of Activate,
            // Deactivate and Delete, so the caller receives null instead of a link.
            string result = null;
            if (@Model != null) {
                // The link is chosen by InitAction, while the page and package ids below are
                // chosen by CurrentPerspective. The two are read independently, so a Delete init
                // action under another perspective still builds the Delete path and carries that
                // other perspective in its Perspective parameter.
                if (@Model.InitAction == UserManagementBulkActionInitActionEnum.Activate) {
                    result = GetActivateHyperLink();
                }
                else if (@Model.InitAction == UserManagementBulkActionInitActionEnum.Deactivate) {
                    result = GetDeactivateHyperLink();
                }
                else if (@Model.InitAction == UserManagementBulkActionInitActionEnum.Delete) {
                    result = GetDeleteHyperLink();
                }
            }

            return result;
        }
        
        /// <summary>
        /// Gets the page id
        /// </summary>
        /// <returns>The page id</returns>
        protected override string GetPageId() {
            // Without a model this returns the Default page id. A non-null model whose perspective
            // is none of the four listed values yields null.
            string result = null;
            if (@Model != null) {
                if (@Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Default) {
                    result = "12004665";
                }
                else if (@Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Activate) {
                    result = "12004674";
                }
                else if (@Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Deactivate) {
                    result = "12004683";
                }
                else if (@Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Delete) {
                    result = "12004692";
                }
            }
            else { 
               result = "12004665";
            }

            return result;
        }
        
        /// <summary>
        /// Gets the package id
        /// </summary>
        /// <returns>The package id</returns>
        protected override string GetPackageId() {
            // Unlike GetPageId, this has no fallback for a null model and returns null in that
            // case.
            string result = null;
            if (@Model != null) {
                // Each package id is the GetPageId value for the same perspective with "users." in
                // front. For example, the Delete perspective gives page id 12004692 and package id
                // users.12004692.
                if (@Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Default) {
                    result = "users.12004665";
                }
                else if (@Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Activate) {
                    result = "users.12004674";
                }
                else if (@Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Deactivate) {
                    result = "users.12004683";
                }
                else if (@Model.CurrentPerspective == UserManagementBulkActionPerspectiveEnum.Delete) {
                    result = "users.12004692";
                }
            }

            // A perspective outside the four listed values also leaves result null here.
            return result;
        }
    }
}
