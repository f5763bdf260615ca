/*
 * Builds the relative link back to the Index action of the procedure reply management screen,
 * carrying the current view state as query-string parameters. GetIndexHyperLink reads the
 * controller's Model: it writes the path and the Perspective parameter first, then appends each
 * optional page or search value that has one, in a fixed order. Each value is checked for presence
 * before it is read, so an absent SearchCriteria contributes no search parameters at all. Some
 * search fields are URL-encoded, while the remaining values are written with the default
 * formatting AppendFormat gives them.
 */
using Fenlalio.CommonLibrary.Services.Contracts.CommonData;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System;
using System.Web.Mvc;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Diagnostics.CodeAnalysis;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Providers;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Code Generated for the "ProcedureReplyManagementController". 
    /// </summary>
    public abstract partial class ProcedureReplyManagementControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureReplyManagementModel>
    {

        /// <summary>
        /// Builds action url with parameters
        /// </summary>
        /// <returns>Formatted url with parameters currently on view</returns>
        protected virtual string GetIndexHyperLink()
        {
            //build target URL
            var hyperlinkStr = new System.Text.StringBuilder();
            // The path has no leading slash and no scheme or host, so the returned string is
            // relative.
            hyperlinkStr.Append("Tendering/ProcedureReplyManagement/Index");



            // Perspective is written unconditionally and is the only parameter that opens the
            // query with '?', so the result always has a query string, even when no optional value
            // is set; its value is not URL-encoded.
            hyperlinkStr.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);



            // The flag starts false and every branch below sets it back to false, so each
            // separator test picks '&', which joins each optional parameter to the query already
            // opened by Perspective.
            var currentParameterAppended = false;

            //DocUniqueIdentifier
            if (Model.DocUniqueIdentifier.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // Written through composite formatting without encoding, so the text of the value's
            // own ToString under the current culture is what reaches the URL.
            hyperlinkStr.AppendFormat("{0}={1}", "DocUniqueIdentifier", Model.DocUniqueIdentifier);
                currentParameterAppended = false;
            }

            //AllWords2Search
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // SearchCriteria is tested before its Value is read, and only then the field itself;
            // Convert.ToString turns the value into text and HttpUtility.UrlEncode escapes it, so
            // for example a b becomes a+b and & becomes %26, and the value cannot split into extra
            // query parameters.
            hyperlinkStr.AppendFormat("{0}={1}", "AllWords2Search", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                currentParameterAppended = false;
            }

            //PageNumber
            if (Model.PageNumber.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // Example: with CurrentPerspective formatting as 2, no DocUniqueIdentifier, no search
            // criteria and PageNumber 3, the string so far is
            // Tendering/ProcedureReplyManagement/Index?Perspective=2&PageNumber=3.
            hyperlinkStr.AppendFormat("{0}={1}", "PageNumber", Model.PageNumber);
                currentParameterAppended = false;
            }

            //StartIdx
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // StartIdx and EndIdx are checked independently, so a link may carry one bound without
            // the other.
            hyperlinkStr.AppendFormat("{0}={1}", "StartIdx", Model.SearchCriteria.Value.StartIdx);
                currentParameterAppended = false;
            }

            //EndIdx
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "EndIdx", Model.SearchCriteria.Value.EndIdx);
                currentParameterAppended = false;
            }

            //CurrentPagingStyle
            if (Model.CurrentPagingStyle.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // CurrentPagingStyle, like DocUniqueIdentifier, PageNumber, DisplayAdvancedParams and
            // SearchExecuted, is read from Model directly rather than from SearchCriteria, so it
            // is appended even when no search criteria are set.
            hyperlinkStr.AppendFormat("{0}={1}", "CurrentPagingStyle", Model.CurrentPagingStyle);
                currentParameterAppended = false;
            }

            //DisplayAdvancedParams
            if (Model.DisplayAdvancedParams.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "DisplayAdvancedParams", Model.DisplayAdvancedParams);
                currentParameterAppended = false;
            }

            //OrderParam
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // OrderParam is not encoded; whatever its default formatting produces is appended as
            // is.
            hyperlinkStr.AppendFormat("{0}={1}", "OrderParam", Model.SearchCriteria.Value.OrderParam);
                currentParameterAppended = false;
            }

            //SearchExecuted
            if (Model.SearchExecuted.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "SearchExecuted", Model.SearchExecuted);
                currentParameterAppended = false;
            }

            //UniqueIdentifier
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // Identifiers inside the search criteria go through Convert.ToString and UrlEncode
            // like the text fields, whereas DocUniqueIdentifier near the top is written without
            // encoding.
            hyperlinkStr.AppendFormat("{0}={1}", "UniqueIdentifier", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.UniqueIdentifier)));
                currentParameterAppended = false;
            }

            //ReplyReference
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ReplyReference.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "ReplyReference", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.ReplyReference)));
                currentParameterAppended = false;
            }

            //Name
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "Name", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.Name)));
                currentParameterAppended = false;
            }

            //RequestUniqueIdentifier
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestUniqueIdentifier.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "RequestUniqueIdentifier", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.RequestUniqueIdentifier)));
                currentParameterAppended = false;
            }

            //CreateDateFrom
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // Date bounds are not encoded: the text that default formatting under the current
            // culture produces for the value goes into the URL unchanged.
            hyperlinkStr.AppendFormat("{0}={1}", "CreateDateFrom", Model.SearchCriteria.Value.CreateDateFrom);
                currentParameterAppended = false;
            }

            //CreateDateTo
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "CreateDateTo", Model.SearchCriteria.Value.CreateDateTo);
                currentParameterAppended = false;
            }

            //RequestName
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestName.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "RequestName", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.RequestName)));
                currentParameterAppended = false;
            }

            //OpportunityType
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OpportunityType.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "OpportunityType", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.OpportunityType)));
                currentParameterAppended = false;
            }

            //ReplySubmissionDeadlineFrom
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // From and To bounds are each optional, so a range set on only one side yields only
            // one parameter.
            hyperlinkStr.AppendFormat("{0}={1}", "ReplySubmissionDeadlineFrom", Model.SearchCriteria.Value.ReplySubmissionDeadlineFrom);
                currentParameterAppended = false;
            }

            //ReplySubmissionDeadlineTo
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ReplySubmissionDeadlineTo.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "ReplySubmissionDeadlineTo", Model.SearchCriteria.Value.ReplySubmissionDeadlineTo);
                currentParameterAppended = false;
            }

            //ReplyType
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ReplyType.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // ReplyType is appended through plain formatting, while OpportunityType just above
            // goes through UrlEncode, so the two fields reach the URL by different paths.
            hyperlinkStr.AppendFormat("{0}={1}", "ReplyType", Model.SearchCriteria.Value.ReplyType);
                currentParameterAppended = false;
            }

            //BuyerCompany
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BuyerCompany.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // Encoding keeps a buyer company value containing characters such as &, = or spaces as
            // a single parameter value.
            hyperlinkStr.AppendFormat("{0}={1}", "BuyerCompany", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.BuyerCompany)));
                currentParameterAppended = false;
            }

            //SubmissionDateFrom
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SubmissionDateFrom.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "SubmissionDateFrom", Model.SearchCriteria.Value.SubmissionDateFrom);
                currentParameterAppended = false;
            }

            //SubmissionDateTo
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SubmissionDateTo.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            hyperlinkStr.AppendFormat("{0}={1}", "SubmissionDateTo", Model.SearchCriteria.Value.SubmissionDateTo);
                currentParameterAppended = false;
            }

            //BaseState
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BaseState.HasValue)
            {
            hyperlinkStr.Append(currentParameterAppended ? '?' : '&');

            // Parameters appear in the order of these branches and BaseState is always last when
            // present, so a new field is added by inserting another branch of the same shape where
            // it should appear.
            hyperlinkStr.AppendFormat("{0}={1}", "BaseState", Model.SearchCriteria.Value.BaseState);
                currentParameterAppended = false;
            }

        // Returns the accumulated text as built; nothing is trimmed or checked here, and Model is
        // only read, never changed.
        return hyperlinkStr.ToString();
        }
    }
}
