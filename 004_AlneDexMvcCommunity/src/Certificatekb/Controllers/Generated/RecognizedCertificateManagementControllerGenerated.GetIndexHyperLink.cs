/*
 * Builds the link, page id and package id for the recognized-certificate management screen, and
 * handles the request that changes its paging style. GetHyperLink returns the Index link from
 * GetIndexHyperLink only when the model was set up for Index, and that link carries the current
 * search, paging and display state as query parameters. GetPageId and GetPackageId map the model's
 * current perspective to fixed codes. ChangePagingStyle copies its bound arguments into fields,
 * can store them and refresh the context URL, then runs the action behind a credit check and
 * before and after meta actions, re-rendering the view when a check fails.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Base.Controllers;







using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Certificatekb;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Common.Enum;
using Fenlalio.CommonLibrary.Common.Utils;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.Mvc.Community.Certificatekb.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Info;
namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
    public abstract partial class RecognizedCertificateManagementControllerGenerated
        : CommunityManagementControllerBase<RecognizedCertificateManagementModel>
    {
        /// <summary>
        /// Returns a relative Index URL that rebuilds the screen's state. It reads this.Model
        /// without a null check, so the model must be set; GetHyperLink checks this before calling
        /// it. Parameters always appear in the fixed order below, and each one is written only when
        /// its value is present.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            var parametersBuilder = new System.Text.StringBuilder();
            parametersBuilder.Append("Certificatekb/RecognizedCertificateManagement/Index");
            // Perspective is always written, even without a value; a null argument to AppendFormat
            // gives an empty string, so the link then ends in "Perspective=". This step also
            // supplies the single '?' that follows the path.
            parametersBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag is never set to true, so every ternary below appends '&', which joins each
            // later parameter after the Perspective one. Example: perspective Default, PageNumber
            // 2 and no search criteria give
            // "Certificatekb/RecognizedCertificateManagement/Index?Perspective=Default&PageNumber=2".
            bool parametersAppended = false;
            // Each search-criteria entry needs two checks: SearchCriteria itself must have a value
            // before .Value is read, and then the single entry must have a value.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                // Free-text values such as AllWords2Search, Reference and Name go through
                // Uri.EscapeDataString, so spaces, '&' and '=' in user text cannot split the
                // query. The other values are written with their default string form.
                parametersBuilder.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                parametersAppended = false;
            }
            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted sit on the
            // model itself rather than in SearchCriteria, so only their own HasValue is checked.
            if (this.Model.PageNumber.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                parametersAppended = false;
            }
            // CurrentPagingStyle is placed after the index range and before the display and order
            // flags; the whole order matches the parameter list of ChangePagingStyle below.
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                parametersAppended = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                parametersAppended = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("Reference={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.CertificateType.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("CertificateType={0}", this.Model.SearchCriteria.Value.CertificateType);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.RegisterCompany.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("RegisterCompany={0}", this.Model.SearchCriteria.Value.RegisterCompany);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.RegisterUser.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("RegisterUser={0}", this.Model.SearchCriteria.Value.RegisterUser);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AuthenticateUser.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("AuthenticateUser={0}", this.Model.SearchCriteria.Value.AuthenticateUser);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SignDocuments.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("SignDocuments={0}", this.Model.SearchCriteria.Value.SignDocuments);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("SignDocumentsWithRepresentation={0}", this.Model.SearchCriteria.Value.SignDocumentsWithRepresentation);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.DataEncryption.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("DataEncryption={0}", this.Model.SearchCriteria.Value.DataEncryption);
                parametersAppended = false;
            }
            // Dates are formatted by AppendFormat with the current culture's default DateTime
            // format. ChangePagingStyle reads them back with DateTime.TryParse, which also uses
            // the current culture.
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LastChangeDateFrom.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("LastChangeDateFrom={0}", this.Model.SearchCriteria.Value.LastChangeDateFrom);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.LastChangeDateTo.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("LastChangeDateTo={0}", this.Model.SearchCriteria.Value.LastChangeDateTo);
                parametersAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                parametersBuilder.Append(parametersAppended ? '?' : '&');
                parametersBuilder.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                parametersAppended = false;
            }

            // The result has no leading slash and no host, so any caller must resolve it against a
            // base path.
            return parametersBuilder.ToString();
        }
        /// <summary>
        /// Returns null unless a model exists and its InitAction is Index. Screens opened through
        /// any other init action therefore get no hyperlink from here.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            // The null check comes first and short-circuits, so InitAction is never read on a
            // missing model.
            if(this.Model != null && this.Model.InitAction == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementInitActionEnum.Index)
            {
                result = GetIndexHyperLink();
            }
            return result;
        }
        /// <summary>
        /// Always reports this controller as an MVC management screen.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            return true;
        }
        /// <summary>
        /// Maps the current perspective to one of five fixed page ids. With no model the result is
        /// the same code as for Default. With a model whose perspective matches none of the five,
        /// for example a null perspective, the result is null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
            if (this.Model != null)
            {
                // The branches compare against each perspective value in turn; only the first
                // match sets the result, and the values do not overlap.
                if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Default)
                {
                    result = "12001561";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.LastModified)
                {
                    result = "12001570";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.All)
                {
                    result = "12001589";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Active)
                {
                    result = "12001598";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Inactive)
                {
                    result = "12001604";
                }
            }
            else
            {
                // This branch covers only a missing model; GetPackageId has no matching branch and
                // returns null in that case.
                result = "12001561";
            }
            return result;
        }
        /// <summary>
        /// Returns the same codes as GetPageId, each with the prefix "certificatekb.". For example,
        /// LastModified gives "certificatekb.12001570". Unlike GetPageId, a missing model gives
        /// null here, not the Default code.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Default)
                {
                    result = "certificatekb.12001561";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.LastModified)
                {
                    result = "certificatekb.12001570";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.All)
                {
                    result = "certificatekb.12001589";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Active)
                {
                    result = "certificatekb.12001598";
                }
                else if (this.Model.CurrentPerspective == AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum.Inactive)
                {
                    result = "certificatekb.12001604";
                }
            }
            return result;
        }

        /// <summary>
        /// Accepts both GET and POST, so the same argument list binds from the query string or from
        /// form fields. The dates arrive as strings and are parsed here, not by model binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(System.Nullable<AlneDex.Mvc.Community.Certificatekb.Models.RecognizedCertificateManagementPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Certificatekb.RecognizedCertificateSearchQueryOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String reference, System.String name, System.Nullable<AlneDex.Services.Community.Contracts.Certificatekb.CertificateTypeDataContract> certificateType, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> registerCompany, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> registerUser, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> authenticateUser, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> signDocuments, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> signDocumentsWithRepresentation, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BooleanTypeDataContract> dataEncryption, System.String lastChangeDateFrom, System.String lastChangeDateTo, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
        {
            // Every argument is copied into its field before any other step. This way the storage
            // step and ChangePagingStyleInternal, which takes no arguments, can only see this
            // request's values. Perspective goes into the shared _currentPerspective field, not
            // into a ChangePagingStyle-specific field.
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
            // TryParse fails on null, empty or unreadable text, and the field is then set to null
            // instead of throwing. A date the user mistyped therefore drops that filter silently
            // rather than failing the request.
            System.DateTime tempLastChangeDateFrom;
            if (System.DateTime.TryParse(lastChangeDateFrom, out tempLastChangeDateFrom))
            {
                this._changePagingStyleLastChangeDateFrom = tempLastChangeDateFrom;
            }
            else
            {
                this._changePagingStyleLastChangeDateFrom = null;
            }
            System.DateTime tempLastChangeDateTo;
            if (System.DateTime.TryParse(lastChangeDateTo, out tempLastChangeDateTo))
            {
                this._changePagingStyleLastChangeDateTo = tempLastChangeDateTo;
            }
            else
            {
                this._changePagingStyleLastChangeDateTo = null;
            }
            this._changePagingStyleState = state;
            // The bound arguments are processed and the context URL is updated only when model
            // storage is on. Both calls run before the credit check, so they run even when the
            // action itself is later refused.
            if(ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // EmptyResult stays the response when a check fails on an AJAX request; it is also the
            // starting value before the action result replaces it.
            ActionResult actionResult = new EmptyResult();
            // The credit check uses the key "RecognizedCertificateManagement.ChangePagingStyle",
            // while the charge after success uses the same text prefixed with ScreenCode.
            if(HasCreditsToPerformAction("RecognizedCertificateManagement.ChangePagingStyle"))
            {
                // The before meta action can veto the call. If it returns false,
                // ChangePagingStyleInternal does not run.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionResult = ChangePagingStyleInternal();
                    // The after meta action runs whenever the internal action has run, whether or
                    // not it succeeded. Credits are charged only when IsActionSuccesful reports
                    // success.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".RecognizedCertificateManagement.ChangePagingStyle", "RecognizedCertificateManagement", "Community");
                    }
                }
                else
                {
                    // Both refusal paths share one pattern: they add a user message, and for
                    // normal requests they rebuild the page elements and render ViewName with the
                    // current model.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // AJAX callers get the EmptyResult and must show the added message themselves.
                    // Full-page requests get the view re-rendered with elements initialised.
                    if(!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Refusal because of missing credits skips both meta actions, so neither before
                // nor after hooks run in this case.
                AddCreditsInsufficientMessage();
                if(!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
    }
}
