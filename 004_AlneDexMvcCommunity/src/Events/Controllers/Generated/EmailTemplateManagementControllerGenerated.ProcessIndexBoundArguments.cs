/*
 * Moves the email template management list state between request arguments, the controller's model
 * and a relative Index link. ChangePagingStyle stores its incoming values in its own per-action
 * fields and parses the two date strings. When model storage is enabled it calls
 * ProcessChangePagingStyleBoundArguments and refreshes the context URL before running a
 * credit-gated pipeline of before-hook, internal action and after-hook. ProcessIndexBoundArguments
 * copies the Index fields into Model, and GetIndexHyperLink reads the same model properties back
 * into a query string, which GetHyperLink returns only when the model's init action is Index.
 * GetPageId and GetPackageId map the current perspective to fixed identifier strings.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;

using AlneDex.Mvc.Community.Events.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Events;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts;

namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    /// <summary>
    /// Aggregate class to represent generated controller for template EmailTemplateManagement
    /// </summary>
    public abstract partial class EmailTemplateManagementControllerGenerated : CommunityManagementControllerBase<EmailTemplateManagementModel>
    {
        /// <summary>
        /// Process Index incoming arguments
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // Process perspective
            if (this._givenPerspective != null)
            {
                // Perspective is overwritten only when one was supplied; otherwise the model keeps
                // the perspective it already has.
                Model.CurrentPerspective = this._givenPerspective.Value;
            }

            // The remaining assignments run unconditionally, so a null bound field clears the
            // matching model value rather than leaving the old one. These lines dereference
            // Model.SearchCriteria.Value without the HasValue check that GetIndexHyperLink
            // performs.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;

            Model.PageNumber.Value = this._indexPageNumber;

            Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;

            Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;

            Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;

            Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;

            Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;

            Model.SearchExecuted.Value = this._indexSearchExecuted;

            Model.SearchCriteria.Value.Name.Value = this._indexName;

            Model.SearchCriteria.Value.Description.Value = this._indexDescription;

            Model.SearchCriteria.Value.HTMLCode.Value = this._indexHTMLCode;

            Model.SearchCriteria.Value.Language.Value = this._indexLanguage;

            // The two date criteria are copied as stored; GetIndexHyperLink later turns them back
            // into escaped text for the link.
            Model.SearchCriteria.Value.CreateDate.Value = this._indexCreateDate;

            Model.SearchCriteria.Value.VersionDate.Value = this._indexVersionDate;
        }

        /// <summary>
        /// Get hyper link for action Index
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // The link is relative, with no leading slash, and begins with the area, controller
            // and action segments.
            StringBuilder sbResult = new StringBuilder();
            sbResult.Append("Events/EmailTemplateManagement/Index");

            // Perspective is always written first and opens the query string with '?', so each
            // optional parameter below is joined with '&'. Enum formatting writes the member name:
            // with the Default perspective and nothing else set, the whole result is
            // "Events/EmailTemplateManagement/Index?Perspective=Default".
            sbResult.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // addedFirst is never set to true, so the '?' branch of every ternary below is never
            // taken.
            bool addedFirst = false;

            // Criteria-based parameters are emitted only when both the criteria container and the
            // specific field have a value; a missing value drops the parameter from the link
            // instead of writing it empty.
            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                // Free-text values go through Uri.EscapeDataString so spaces, '&' and '=' inside
                // them cannot split the query string; the numeric, boolean and enum values below
                // are appended without escaping.
                sbResult.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                addedFirst = false;
            }

            // The order of these blocks fixes the parameter order in the link: perspective, search
            // words, paging, advanced flag, order, executed flag, then the text and date criteria.
            if (Model.PageNumber.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("PageNumber={0}", Model.PageNumber);
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                addedFirst = false;
            }

            if (Model.CurrentPagingStyle.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                addedFirst = false;
            }

            if (Model.DisplayAdvancedParams.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                addedFirst = false;
            }

            if (Model.SearchExecuted.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.Name.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.Description.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("Description={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Description)));
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.HTMLCode.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("HTMLCode={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.HTMLCode)));
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.Language.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("Language={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Language)));
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.CreateDate.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                // Date criteria are sent as escaped text; the action methods take dates as strings
                // and parse them themselves, as ChangePagingStyle does.
                sbResult.AppendFormat("CreateDate={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.CreateDate)));
                addedFirst = false;
            }

            if (Model.SearchCriteria.HasValue
                && Model.SearchCriteria.Value.VersionDate.HasValue)
            {
                sbResult.Append(addedFirst ? '?' : '&');
                sbResult.AppendFormat("VersionDate={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.VersionDate)));
                addedFirst = false;
            }

            return sbResult.ToString();
        }

        /// <summary>
        /// Builds the relative hyper link for this controller
        /// </summary>
        /// <returns>
        /// Relative hyperlink for this controller.<br></br>
        /// Format is {ShortAreaName}/{ControllerName}/{ActionName}?{1st parameter name}={1st parameter value}&{2nd parameter name}={2nd parameter value}...
        /// </returns>
        protected override string GetHyperLink()
        {
            // Null means no link: callers get null when there is no model or when the init action
            // is anything other than Index.
            string sbResult = null;

            if (Model != null && Model.InitAction == EmailTemplateManagementInitActionEnum.Index)
            {
                sbResult = GetIndexHyperLink();
            }

            return sbResult;
        }

        /// <summary>
        /// Returns a flag indicating whether this controller has MVCManagement model
        /// </summary>
        protected override bool IsMvcManagement()
        {
            // Reports a management model for this controller unconditionally, whatever the model's
            // state.
            return true;
        }

        /// <summary>
        /// Get Page Id based on the model CurrentPerspective
        /// </summary>
        protected override string GetPageId()
        {
            string sbResult = null;
            // When a model exists, a perspective other than the three listed leaves the result
            // null; only a missing model falls back to the Default perspective's id.
            if (Model != null)
            {
                if (Model.CurrentPerspective == EmailTemplateManagementPerspectiveEnum.Default)
                {
                    sbResult = "12003073";
                }
                else if (Model.CurrentPerspective == EmailTemplateManagementPerspectiveEnum.LastModified)
                {
                    sbResult = "12003082";
                }
                else if (Model.CurrentPerspective == EmailTemplateManagementPerspectiveEnum.LastCreated)
                {
                    sbResult = "12003091";
                }
            }
            else
            {
                sbResult = "12003073";
            }
            return sbResult;
        }

        /// <summary>
        /// Get Package Id based on the model CurrentPerspective
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model yields null here rather than the Default
            // perspective's value.
            string sbResult = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == EmailTemplateManagementPerspectiveEnum.Default)
                {
                    // Each package id is the matching page id from GetPageId prefixed with
                    // "events.".
                    sbResult = "events.12003073";
                }
                else if (Model.CurrentPerspective == EmailTemplateManagementPerspectiveEnum.LastModified)
                {
                    sbResult = "events.12003082";
                }
                else if (Model.CurrentPerspective == EmailTemplateManagementPerspectiveEnum.LastCreated)
                {
                    sbResult = "events.12003091";
                }
            }
            return sbResult;
        }

        /// <summary>
        /// Controller action for event ChangePagingStyle
        /// </summary>
        /// <param name="perspective">Perspective</param>
        /// <param name="allWords2Search">AllWords2Search</param>
        /// <param name="pageNumber">PageNumber</param>
        /// <param name="startIdx">StartIdx</param>
        /// <param name="endIdx">EndIdx</param>
        /// <param name="currentPagingStyle">CurrentPagingStyle</param>
        /// <param name="displayAdvancedParams">DisplayAdvancedParams</param>
        /// <param name="orderParam">OrderParam</param>
        /// <param name="searchExecuted">SearchExecuted</param>
        /// <param name="name">Name</param>
        /// <param name="description">Description</param>
        /// <param name="hTMLCode">HTMLCode</param>
        /// <param name="language">Language</param>
        /// <param name="createDate">CreateDate</param>
        /// <param name="versionDate">VersionDate</param>
        [AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(Nullable<EmailTemplateManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, long? startIdx, long? endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<EmailTemplateIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, string name, string description, string hTMLCode, string language, string createDate, string versionDate)
        {
            // Store parameters to object global fields
            this._currentPerspective = perspective;
            // These values go into fields specific to this action, so ChangePagingStyle's
            // arguments do not overwrite the Index fields that ProcessIndexBoundArguments reads.
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleName = name;
            this._changePagingStyleDescription = description;
            this._changePagingStyleHTMLCode = hTMLCode;
            this._changePagingStyleLanguage = language;
            // Dates arrive as strings and are parsed with DateTime.TryParse; a null, empty or
            // unparseable value stores null instead of throwing, so "not a date" leaves
            // _changePagingStyleCreateDate null.
            DateTime tmpChangePagingStyleCreateDate;
            if (DateTime.TryParse(createDate, out tmpChangePagingStyleCreateDate))
            {
                this._changePagingStyleCreateDate = tmpChangePagingStyleCreateDate;
            }
            else
            {
                this._changePagingStyleCreateDate = null;
            }
            DateTime tmpChangePagingStyleVersionDate;
            // VersionDate follows the same rule as CreateDate, independently: one date can parse
            // while the other is stored as null.
            if (DateTime.TryParse(versionDate, out tmpChangePagingStyleVersionDate))
            {
                this._changePagingStyleVersionDate = tmpChangePagingStyleVersionDate;
            }
            else
            {
                this._changePagingStyleVersionDate = null;
            }

            // Check init action and controller instance.
            // Only the first controller bound to Post will have to process incoming arguments and create (store and then restore) the instance
            if (ModelStorageEnabled)
            {
                // Binding into the model and refreshing the context URL happen only when model
                // storage is enabled, and they run before the action so ChangePagingStyleInternal
                // sees the bound values.
                this.ProcessChangePagingStyleBoundArguments();

                this.UpdateCurrentContextUrl();
            }

            // EmptyResult is the default response and remains the result for Ajax requests when
            // the credit check or the before-action check fails.
            ActionResult res = new EmptyResult();
            if (HasCreditsToPerformAction("EmailTemplateManagement.ChangePagingStyle"))
            {
                // If the before-action meta action returns false, ChangePagingStyleInternal and
                // the after-action hook are both skipped.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    res = ChangePagingStyleInternal();
                    // The after-action hook runs whether or not the action succeeded; credit use
                    // is recorded only when IsActionSuccesful reports success.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // The recorded credit key is prefixed with ScreenCode, unlike the
                        // unprefixed key passed to HasCreditsToPerformAction above.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EmailTemplateManagement.ChangePagingStyle", "EmailTemplateManagement", "Community");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // For non-Ajax requests the elements are initialized before the view is
                        // rendered again with the current model, so the page can show the failure
                        // message.
                        this.InitializeElements();

                        res = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Insufficient credits take the same fallback as a failed before-action check,
                // differing only in the message that is added.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();

                    res = View(this.ViewName, this.Model);
                }
            }
            return res;
        }

        /// <summary>
        /// Controller action for event ChangePagingStyle
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // Delegates to the bound overload with the Default perspective and every other
            // argument null, so both date strings fail to parse and are stored as null.
            return ChangePagingStyle(EmailTemplateManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
