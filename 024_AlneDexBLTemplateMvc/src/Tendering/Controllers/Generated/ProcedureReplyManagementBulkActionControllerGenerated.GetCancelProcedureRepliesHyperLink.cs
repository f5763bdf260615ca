/*
 * Builds the relative URL for the CancelProcedureReplies action of the Tendering
 * ProcedureReplyManagementBulkAction controller, carrying the current model's perspective, paging
 * state and search filters as query-string parameters. The single virtual method reads only from
 * Model and returns a string; it changes no state. Perspective is always written first, and every
 * other parameter is added only when its value is present, in a fixed order set by the sequence of
 * checks below. Text-like filters are URL-encoded, while numbers, flags, dates and typed values
 * are written with their default string formatting.
 */
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Controller ProcedureReplyManagementBulkAction base realization.
    /// </summary>
    public abstract partial class ProcedureReplyManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<ProcedureReplyManagementBulkActionModel>
    {
        /// <summary>
        /// GetCancelProcedureRepliesHyperLink - builds the CancelProcedureReplies link with the current model query parameters.
        /// </summary>
        protected virtual string GetCancelProcedureRepliesHyperLink()
        {
            // The query string is assembled in one StringBuilder in the exact order of the checks
            // below, so the parameter order in the URL follows this code rather than the model's
            // property order. For example, a perspective formatting as X, PageNumber 3 and
            // StartIdx 20, with nothing else set, yield
            // "Tendering/ProcedureReplyManagementBulkAction/CancelProcedureReplies?Perspective=X&PageNumber=3&StartIdx=20".
            StringBuilder result = new StringBuilder();
            // The path has no leading slash and no application root, so the result is relative and
            // depends on where the caller places it.
            result.Append("Tendering/ProcedureReplyManagementBulkAction/CancelProcedureReplies");
            
            // Perspective is the only parameter written unconditionally and is what opens the
            // query with '?'; if CurrentPerspective is null, AppendFormat renders it as empty and
            // the link carries "Perspective=" with no value.
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and is only ever set to false again, so every separator chosen
            // below is '&'; this matches the query already opened by Perspective, and a change to
            // that line must keep this flag consistent with it.
            bool firstParameter = false;
            
                    // Each optional parameter follows one pattern: skip it when it has no value,
                    // otherwise write a separator, then "name=value", so absent values leave no
                    // trace in the URL.
                    if (Model.DocUniqueIdentifier.HasValue)
                    {
                        result.Append(firstParameter ? '?' : '&');
                        // nameof gives the bare member name, so the key is "DocUniqueIdentifier";
                        // the value goes through AppendFormat with no URL encoding.
                        result.AppendFormat("{0}={1}", nameof(Model.DocUniqueIdentifier), Model.DocUniqueIdentifier);
                        firstParameter = false;
                    }
            
                    // Search filters live in SearchCriteria; the outer check skips every filter at
                    // once when no criteria exist, and the inner check skips each empty field on
                    // its own.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            // The free-text search words are converted to a string and
                            // URL-encoded, so spaces, '&' or '=' in the words cannot break the
                            // query; a value converting to null is written as an empty value.
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.AllWords2Search), HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                            firstParameter = false;
                        }
                    }
            
                    // The paging values are written raw because they are numbers.
                    if (Model.PageNumber.HasValue)
                    {
                        result.Append(firstParameter ? '?' : '&');
                        result.AppendFormat("{0}={1}", nameof(Model.PageNumber), Model.PageNumber);
                        firstParameter = false;
                    }
            
                    // nameof on a nested path still yields only the last identifier, so this key
                    // is "StartIdx" and not "SearchCriteria.StartIdx"; the flat names must match
                    // what the receiving action binds.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.StartIdx.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            // StartIdx and EndIdx are written with default formatting and no
                            // encoding.
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.StartIdx), Model.SearchCriteria.Value.StartIdx);
                            firstParameter = false;
                        }
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.EndIdx.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.EndIdx), Model.SearchCriteria.Value.EndIdx);
                            firstParameter = false;
                        }
                    }
            
                    // CurrentPagingStyle and DisplayAdvancedParams are page-state values outside
                    // SearchCriteria, so they have no outer criteria check.
                    if (Model.CurrentPagingStyle.HasValue)
                    {
                        result.Append(firstParameter ? '?' : '&');
                        result.AppendFormat("{0}={1}", nameof(Model.CurrentPagingStyle), Model.CurrentPagingStyle);
                        firstParameter = false;
                    }
            
                    if (Model.DisplayAdvancedParams.HasValue)
                    {
                        result.Append(firstParameter ? '?' : '&');
                        result.AppendFormat("{0}={1}", nameof(Model.DisplayAdvancedParams), Model.DisplayAdvancedParams);
                        firstParameter = false;
                    }
            
                    // OrderParam keeps the current sort in the link and is written with default
                    // formatting, not encoded.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.OrderParam.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.OrderParam), Model.SearchCriteria.Value.OrderParam);
                            firstParameter = false;
                        }
                    }
            
                    // SearchExecuted is a model-level value, so it is written even when
                    // SearchCriteria has no value.
                    if (Model.SearchExecuted.HasValue)
                    {
                        result.Append(firstParameter ? '?' : '&');
                        result.AppendFormat("{0}={1}", nameof(Model.SearchExecuted), Model.SearchExecuted);
                        firstParameter = false;
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            // Identifier and name filters from here on are encoded the same way as
                            // the search words: converted to string, then URL-encoded.
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.UniqueIdentifier), HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.UniqueIdentifier)));
                            firstParameter = false;
                        }
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.ReplyReference.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.ReplyReference), HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.ReplyReference)));
                            firstParameter = false;
                        }
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.Name.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.Name), HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.Name)));
                            firstParameter = false;
                        }
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.RequestUniqueIdentifier.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.RequestUniqueIdentifier), HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.RequestUniqueIdentifier)));
                            firstParameter = false;
                        }
                    }
            
                    // Date range bounds are each checked on their own, so a link can carry only a
                    // "From" or only a "To" bound.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.CreateDateFrom.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            // Date values are formatted by AppendFormat with the current culture's
                            // default format and are not URL-encoded, so their text in the link
                            // depends on the server's culture settings.
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.CreateDateFrom), Model.SearchCriteria.Value.CreateDateFrom);
                            firstParameter = false;
                        }
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.CreateDateTo.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.CreateDateTo), Model.SearchCriteria.Value.CreateDateTo);
                            firstParameter = false;
                        }
                    }
            
                    // RequestName and OpportunityType pass through string conversion and URL
                    // encoding before being written.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.RequestName.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.RequestName), HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.RequestName)));
                            firstParameter = false;
                        }
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.OpportunityType.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.OpportunityType), HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.OpportunityType)));
                            firstParameter = false;
                        }
                    }
            
                    // The submission deadline range follows the same pattern as the creation date
                    // range: each bound is optional and written with default formatting.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom), Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom);
                            firstParameter = false;
                        }
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.ReplySubmissionDeadlineTo), Model.SearchCriteria.Value.ReplySubmissionDeadlineTo);
                            firstParameter = false;
                        }
                    }
            
                    // ReplyType is written with default formatting, not encoded, unlike the
                    // neighbouring BuyerCompany filter.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.ReplyType.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.ReplyType), Model.SearchCriteria.Value.ReplyType);
                            firstParameter = false;
                        }
                    }
            
                    // BuyerCompany is converted to string and URL-encoded like the other text
                    // filters.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.BuyerCompany.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.BuyerCompany), HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.BuyerCompany)));
                            firstParameter = false;
                        }
                    }
            
                    // The submission date range is the third date pair and, like the others, is
                    // formatted with the current culture.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.SubmissionDateFrom.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.SubmissionDateFrom), Model.SearchCriteria.Value.SubmissionDateFrom);
                            firstParameter = false;
                        }
                    }
            
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.SubmissionDateTo.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.SubmissionDateTo), Model.SearchCriteria.Value.SubmissionDateTo);
                            firstParameter = false;
                        }
                    }
            
                    // BaseState is the last filter checked, so when present it always ends the
                    // query string.
                    if (Model.SearchCriteria.HasValue)
                    {
                        if (Model.SearchCriteria.Value.BaseState.HasValue)
                        {
                            result.Append(firstParameter ? '?' : '&');
                            result.AppendFormat("{0}={1}", nameof(Model.SearchCriteria.Value.BaseState), Model.SearchCriteria.Value.BaseState);
                            firstParameter = false;
                        }
                    }
            // The returned string is never empty: it always holds at least the action path and the
            // Perspective parameter.
            return result.ToString();
        }
    }
}
