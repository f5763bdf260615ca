/*
 * Restores the search, paging and filter state of the bulk-action page for a deactivate request,
 * and builds the link that repeats that request with the same state.
 * ProcessDeactivateBoundArguments copies the values held in the class's _deactivate fields onto
 * Model. GetDeactivateHyperLink reads the same values back off Model into a query string, using
 * the same parameters in the same order plus a leading Perspective. Both methods treat
 * Model.SearchCriteria.Value as
 * EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated for most filter fields, so
 * a criteria object not of that type makes the cast throw InvalidCastException.
 */
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    #region Namespace Directives

    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;

    using AlneDex.CommonBusiness.Mvc.Events.Models;
    using AlneDex.CommonBusiness.Mvc.Events.Models.Generated;
    using AlneDex.CommonBusiness.Services.Contracts.Events;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;
    using Fenlalio.CommonLibrary.Services.Contracts.Generated;
    using Fenlalio.CommonLibrary.Translator.Mvc;
    using Fenlalio.ReferenceData.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
    using Fenlalio.CommonLibrary.Common.Generated;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Mvc.Community;
    using AlneDex.Mvc.Community.Events.Models;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    #endregion // Namespace Directives

    public abstract partial class EventSubscriptionCommunityManagementBulkActionControllerGenerated
                : CommunityManagementControllerBase<EventSubscriptionCommunityManagementBulkActionModel>
    {
        #region Methods

        /// <summary>
        /// Assigns every Value without checking HasValue and without checking
        /// Model.SearchCriteria.HasValue first. It therefore needs SearchCriteria.Value to already
        /// hold an object it can write into, and whatever Model held before is overwritten field by
        /// field.
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            // AllWords2Search is reached through the declared criteria type, so it is the only
            // search field set here without the cast.
            Model.SearchCriteria.Value.AllWords2Search.Value = _deactivateAllWords2Search;
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted live on
            // Model itself rather than on the search criteria, so they need no cast.
            Model.PageNumber.Value = _deactivatePageNumber;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.Value = _deactivateStartIdx;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.Value = _deactivateEndIdx;
            Model.CurrentPagingStyle.Value = _deactivateCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deactivateDisplayAdvancedParams;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.Value = _deactivateOrderParam;
            // SearchExecuted is restored like any other value, so whether the page treats the
            // search as already run follows the stored flag, not the other restored values.
            Model.SearchExecuted.Value = _deactivateSearchExecuted;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.Value = _deactivateName;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EventName.Value = _deactivateEventName;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.Value = _deactivateDescription;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).JobType.Value = _deactivateJobType;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).BeginDate.Value = _deactivateBeginDate;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EndDate.Value = _deactivateEndDate;
            ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).State.Value = _deactivateState;
        }

        /// <summary>
        /// Builds the relative deactivate link. Perspective always comes first, followed by each
        /// set search, paging and filter value in a fixed order, for example
        /// "Events/EventSubscriptionCommunityManagementBulkAction/Deactivate?Perspective=P&amp;PageNumber=2&amp;Name=N"
        /// when only PageNumber and Name are set. Free-text values are URL-encoded; the others are
        /// written as formatted.
        /// </summary>
        protected virtual string GetDeactivateHyperLink()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append("Events/EventSubscriptionCommunityManagementBulkAction/Deactivate");
            // Perspective is always written, even when CurrentPerspective is null, because
            // AppendFormat writes a null argument as empty text, giving "Perspective=". Its text
            // is not URL-encoded.
            builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // flag starts false and is set to false again after every parameter, so each separator
            // appended below is '&'. The '?' has already been supplied before Perspective.
            bool flag = false;
            // Each criteria check tests Model.SearchCriteria.HasValue before touching Value. With
            // no criteria, every criteria parameter is skipped and only the Model-level values
            // appear.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                // Convert.ToString is applied to the wrapper property itself, not to its Value, so
                // the encoded text is whatever that wrapper's ToString returns. UrlEncode then
                // turns spaces into '+' and escapes '&' and '=', so the text cannot split the
                // query.
                builder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(System.Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                flag = false;
            }
            if (Model.PageNumber.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                // Non-text values are formatted by AppendFormat, which also uses the wrapper
                // object rather than its Value, and they are inserted without URL-encoding.
                builder.AppendFormat("PageNumber={0}", Model.PageNumber);
                flag = false;
            }
            // StartIdx and EndIdx are checked independently, so the link may carry one without the
            // other.
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("StartIdx={0}", ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).StartIdx);
                flag = false;
            }
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("EndIdx={0}", ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EndIdx);
                flag = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                flag = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                flag = false;
            }
            // OrderParam is written as formatted, so its text must not contain '&' or '=' if the
            // query is to parse back into the same parameters.
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("OrderParam={0}", ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).OrderParam);
                flag = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                flag = false;
            }
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).Name.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                // Example: with only PageNumber 2 and a Name that formats as "a b", the built link
                // ends "?Perspective=P&PageNumber=2&Name=a+b".
                builder.AppendFormat("Name={0}", HttpUtility.UrlEncode(System.Convert.ToString(((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).Name)));
                flag = false;
            }
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EventName.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("EventName={0}", HttpUtility.UrlEncode(System.Convert.ToString(((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EventName)));
                flag = false;
            }
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).Description.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("Description={0}", HttpUtility.UrlEncode(System.Convert.ToString(((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).Description)));
                flag = false;
            }
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).JobType.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("JobType={0}", ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).JobType);
                flag = false;
            }
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).BeginDate.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                // BeginDate and EndDate are not URL-encoded, so any spaces, slashes or colons in
                // their formatted text go into the link unchanged.
                builder.AppendFormat("BeginDate={0}", ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).BeginDate);
                flag = false;
            }
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EndDate.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                builder.AppendFormat("EndDate={0}", ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).EndDate);
                flag = false;
            }
            if (Model.SearchCriteria.HasValue && ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).State.HasValue)
            {
                builder.Append(flag ? '?' : '&');
                // State is appended last, matching its place as the last assignment in
                // ProcessDeactivateBoundArguments. A parameter added here needs a matching
                // assignment there for the two methods to stay in step.
                builder.AppendFormat("State={0}", ((EventSubscriptionIndexedSearchCommunityQueryParametersModelGenerated)Model.SearchCriteria.Value).State);
                flag = false;
            }
            // The returned path has no leading slash, so it is relative to whatever base the
            // caller resolves it against.
            return builder.ToString();
        }

        #endregion // Methods
    }
}
