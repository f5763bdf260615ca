/*
 * Builds the query-string links and page and package identifiers for the recognized-certificate
 * bulk-action screen, and handles its ChangePagingStyle request. GetHyperLink picks a link builder
 * from Model.InitAction; GetDeleteHyperLink writes the current perspective plus every search,
 * paging and display value that is set into a Delete URL. GetPageId and GetPackageId map
 * Model.CurrentPerspective to fixed identifiers. ChangePagingStyle copies its request arguments
 * into controller fields. It then optionally syncs them with stored model state, checks credits
 * and a before-action hook, and then runs the internal paging logic.
 */
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Security.Principal;
    using AlneDex.Mvc.Community.Certificatekb.Models;
    using AlneDex.Services.Community.Contracts.Certificatekb;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Services;
    using Fenlalio.CommonLibrary.MetaModels;
    /// <summary>
    /// Generated class for declaring base methods that are used in ActionController class
    /// </summary>
    public abstract partial class RecognizedCertificateManagementBulkActionControllerGenerated : CommunityManagementControllerBase<RecognizedCertificateManagementBulkActionModel>
    {
        /// <summary>
        /// Returns a relative URL for the Delete action that carries the screen's current state, so
        /// the target page can restore the same search, paging and display settings. A value is
        /// written only when it is present; absent criteria are left out rather than sent empty.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            // A single StringBuilder avoids reallocating a new string for each of the up to twenty
            // appended parameters.
            StringBuilder sb = new StringBuilder();
            sb.Append("Certificatekb/RecognizedCertificateManagementBulkAction/Delete");
            // The query string always opens with Perspective, even when CurrentPerspective has no
            // value, so the '?' is placed here and every later parameter follows it.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // firstParam is false here and is set to false again after each append, so every
            // following parameter is joined with '&'. For example, with only PageNumber 2 set the
            // link ends "?Perspective=Default&PageNumber=2" (the Perspective text depends on the
            // enum's ToString).
            bool firstParam = false;
            // Every criterion under SearchCriteria first checks SearchCriteria itself, so a
            // missing criteria object drops all of them while PageNumber, CurrentPagingStyle,
            // DisplayAdvancedParams and SearchExecuted can still be written.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                // The free-text criteria (AllWords2Search, Reference and Name) go through
                // Uri.EscapeDataString, so spaces, '&' and '=' typed by the user become
                // percent-escapes and cannot split the query string. For example, "a&b c" is
                // written as "a%26b%20c".
                sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                firstParam = false;
            }

            if (this.Model.PageNumber.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                // Non-text values such as numbers, enums and booleans are written through
                // AppendFormat's default formatting, without escaping.
                sb.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                firstParam = false;
            }

            if (this.Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                firstParam = false;
            }

            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                firstParam = false;
            }

            if (this.Model.SearchExecuted.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("Reference={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CertificateType.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("CertificateType={0}", this.Model.SearchCriteria.Value.CertificateType);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.RegisterCompany.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("RegisterCompany={0}", this.Model.SearchCriteria.Value.RegisterCompany);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.RegisterUser.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("RegisterUser={0}", this.Model.SearchCriteria.Value.RegisterUser);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AuthenticateUser.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("AuthenticateUser={0}", this.Model.SearchCriteria.Value.AuthenticateUser);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SignDocuments.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("SignDocuments={0}", this.Model.SearchCriteria.Value.SignDocuments);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("SignDocumentsWithRepresentation={0}", this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DataEncryption.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("DataEncryption={0}", this.Model.SearchCriteria.Value.DataEncryption);
                firstParam = false;
            }

            // The date bounds use the default DateTime text format of the current culture.
            // ChangePagingStyle reads such text back with DateTime.TryParse.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LastChangeDateFrom.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("LastChangeDateFrom={0}", this.Model.SearchCriteria.Value.LastChangeDateFrom);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LastChangeDateTo.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("LastChangeDateTo={0}", this.Model.SearchCriteria.Value.LastChangeDateTo);
                firstParam = false;
            }

            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append(firstParam ? '?' : '&');
                sb.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                firstParam = false;
            }

            // The result has no leading slash, so callers must resolve it against the right base
            // path.
            return sb.ToString();
        }

        /// <summary>
        /// Selects the link builder that matches the action the screen was opened for. The result
        /// is null when there is no model or when InitAction is none of Activate, Deactivate or
        /// Delete.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (this.Model != null)
            {
                if (Model.InitAction == RecognizedCertificateManagementBulkActionInitActionEnum.Activate)
                {
                    result = this.GetActivateHyperLink();
                }
                else if (Model.InitAction == RecognizedCertificateManagementBulkActionInitActionEnum.Deactivate)
                {
                    result = this.GetDeactivateHyperLink();
                }
                else if (Model.InitAction == RecognizedCertificateManagementBulkActionInitActionEnum.Delete)
                {
                    result = this.GetDeleteHyperLink();
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the current perspective to a page identifier. Without a model it falls back to the
        /// same identifier as the Default perspective. With a model whose perspective matches none
        /// of the four values, it returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Default)
                {
                    result = "12001491";
                }
                else if (this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate)
                {
                    result = "12001507";
                }
                else if (this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    result = "12001516";
                }
                else if (this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete)
                {
                    result = "12001525";
                }
            }
            else
            {
                // A missing model is treated like the Default perspective, so a page identifier is
                // still produced.
                result = "12001491";
            }
            return result;
        }

        /// <summary>
        /// Returns the same identifiers as GetPageId, prefixed with "certificatekb.". Unlike
        /// GetPageId, it returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Default)
                {
                    result = "certificatekb.12001491";
                }
                else if (this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Activate)
                {
                    result = "certificatekb.12001507";
                }
                else if (this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    result = "certificatekb.12001516";
                }
                else if (this.Model.CurrentPerspective == RecognizedCertificateManagementBulkActionPerspectiveEnum.Delete)
                {
                    result = "certificatekb.12001525";
                }
            }
            return result;
        }

        /// <summary>
        /// Accepts both GET and POST. Dates arrive as strings, and enums, flags and the state
        /// arrive as nullable values, so any argument omitted from the request binds to null.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
                    AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionPerspectiveEnum? perspective
                    ,
                    AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementBulkActionInitActionEnum? currentInitAction
                    ,
                    string allWords2Search
                    ,
                    int? pageNumber
                    ,
                    long? startIdx
                    ,
                    long? endIdx
                    ,
                    int? currentPagingStyle
                    ,
                    bool? displayAdvancedParams
                    ,
                    AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract? orderParam
                    ,
                    bool? searchExecuted
                    ,
                    string reference
                    ,
                    string name
                    ,
                    AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract? certificateType
                    ,
                    Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerCompany
                    ,
                    Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? registerUser
                    ,
                    Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? authenticateUser
                    ,
                    Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocuments
                    ,
                    Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? signDocumentsWithRepresentation
                    ,
                    Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract? dataEncryption
                    ,
                    string lastChangeDateFrom
                    ,
                    string lastChangeDateTo
                    ,
                    Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state
                    )
        {
            // Every argument except currentInitAction is copied into a controller field before any
            // processing. ProcessChangePagingStyleBoundArguments and ChangePagingStyleInternal
            // therefore run after all of these fields hold the request's values.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleReference = reference;
            this._changePagingStyleName = name;
            this._changePagingStyleCertificateType = certificateType;
            this._changePagingStyleRegisterCompany = registerCompany;
            this._changePagingStyleRegisterUser = registerUser;
            this._changePagingStyleAuthenticateUser = authenticateUser;
            this._changePagingStyleSignDocuments = signDocuments;
            this._changePagingStyleSignDocumentsWithRepresentation = signDocumentsWithRepresentation;
            this._changePagingStyleDataEncryption = dataEncryption;
            // DateTime.TryParse returns false for null, empty or unparseable text, so a bad date
            // quietly clears the bound rather than failing the request. For example, "2020-13-40"
            // yields null, while a valid date string is stored as a DateTime.
            DateTime outLastChangeDateValueFrom;
            if (DateTime.TryParse(lastChangeDateFrom, out outLastChangeDateValueFrom))
            {
                this._changePagingStyleLastChangeDateFrom = outLastChangeDateValueFrom;
            }
            else
            {
                this._changePagingStyleLastChangeDateFrom = null;
            }
            DateTime outLastChangeDateValueTo;
            if (DateTime.TryParse(lastChangeDateTo, out outLastChangeDateValueTo))
            {
                this._changePagingStyleLastChangeDateTo = outLastChangeDateValueTo;
            }
            else
            {
                this._changePagingStyleLastChangeDateTo = null;
            }
            this._changePagingStyleState = state;
            // When model storage is enabled, the bound arguments are processed and the context URL
            // is refreshed. Both steps run only after every field above is assigned, and before
            // the credit check.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is the default. An AJAX request that fails the credit check or the
            // before-action hook therefore gets an empty response instead of a rendered view.
            ActionResult result = new EmptyResult();
            // Check if the user has sufficient credits to perform this action.
            if (HasCreditsToPerformAction("RecognizedCertificateManagementBulkAction.ChangePagingStyle"))
            {
                // The before-action meta action can veto the request. ChangePagingStyleInternal
                // runs only when it returns true.
                bool success = this.ExecuteBeforeActionMetaAction("ChangePagingStyle");
                if (success)
                {
                    // Now do the processing.
                    result = this.ChangePagingStyleInternal();
                    // The after-action hook runs whenever the internal step returns, whether or
                    // not the action then counts as successful.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Credit usage is recorded only after a successful action, keyed by the screen
                    // code joined to the controller and action names. A failed paging change is
                    // therefore not charged.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateManagementBulkAction.ChangePagingStyle", "RecognizedCertificateManagementBulkAction", "Community");
                    }
                }
                else
                {
                    // On a vetoed action, a message is added. Non-AJAX requests then re-render the
                    // screen's view with the current model after reinitializing its elements, so
                    // the message can be shown.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!(Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, nothing is processed. As with a vetoed action, only
                // non-AJAX requests get the view re-rendered with the added message.
                this.AddCreditsInsufficientMessage();
                if (!(Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            // The result is the internal action's outcome on success, the re-rendered view on a
            // non-AJAX failure, and otherwise the initial EmptyResult.
            return result;
        }
    }
}
