/*
 * Builds the list-screen URL, page id and package id for the receipt management controller, and
 * runs the ChangePagingStyle action. GetHyperLink returns the Index URL that GetIndexHyperLink
 * assembles from the current Model, but only when the model was started by the Index init action.
 * GetPageId and GetPackageId choose fixed identifiers from Model.CurrentPerspective.
 * ChangePagingStyle first copies its request arguments into the _changePagingStyle fields and
 * makes sure a Model exists. It then runs the credit check, the before and after meta actions and
 * ChangePagingStyleInternal, in that order.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Enums;
using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;    

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReceiptManagementControllerGenerated : BusinessLineManagementControllerBase<ReceiptManagementModel>
    {
        /// <summary>
        /// Builds the relative Index URL that reproduces the current list view: perspective, paging
        /// and every search filter that has a value. Values are written with their default string
        /// form; text values are URL-encoded.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            hyperLink.Append("Tendering/ReceiptManagement/Index");
            // Perspective is written first and without any condition, so the query string always
            // starts with '?'. For example, Default perspective with only PageNumber 2 set gives
            // "Tendering/ReceiptManagement/Index?Perspective=Default&PageNumber=2".
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // addAnd starts false and every branch sets it back to false, so the separator chosen
            // below is '&' in every case and follows the Perspective pair.
            bool addAnd = false;
            // Every criteria filter needs both a SearchCriteria value and a value in that field. A
            // missing filter is left out of the URL entirely and never written as an empty pair.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                addAnd = false;
            }
            if (Model.PageNumber.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                // Non-text values such as numbers, flags and enums go through AppendFormat's
                // default formatting without encoding; an enum appears by its member name.
                hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                addAnd = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                addAnd = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                addAnd = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("UniqueIdentifier={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.UniqueIdentifier)));
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentType.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("DocumentType={0}", Model.SearchCriteria.Value.DocumentType);
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentReference.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("DocumentReference={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.DocumentReference)));
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentDescription.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("DocumentDescription={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.DocumentDescription)));
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EventType.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("EventType={0}", Model.SearchCriteria.Value.EventType);
                addAnd = false;
            }
            // Dates use the default DateTime string form for the current culture and are not
            // URL-encoded. ChangePagingStyle takes dates as strings and reads them back with
            // DateTime.TryParse.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateFrom.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("DateFrom={0}", Model.SearchCriteria.Value.DateFrom);
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DateTo.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("DateTo={0}", Model.SearchCriteria.Value.DateTo);
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.PPI.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("PPI={0}", HttpUtility.UrlEncode(Convert.ToString(Model.SearchCriteria.Value.PPI)));
                addAnd = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ReceiptSide.HasValue)
            {
                hyperLink.Append(addAnd ? '?' : '&');
                hyperLink.AppendFormat("ReceiptSide={0}", Model.SearchCriteria.Value.ReceiptSide);
                addAnd = false;
            }
            // The result is relative and has no leading slash.
            return hyperLink.ToString();
        }
    
        protected override string GetHyperLink()
        {
            string ret = null;
            // Both enums are cast to int so the stored init action can be compared with the Index
            // member. A null Model, or any other init action, gives a null link.
            if (Model != null && (int)Model.InitAction == (int)ReceiptManagementInitActionEnum.Index)
            {
                ret = GetIndexHyperLink();
            }
            return ret;    
        }
    
        protected override bool IsMvcManagement()
        {
            return true;
        }
    
        protected override string GetPageId()
        {
            string ret = null;
            if (Model != null)
            {
                // Perspective is matched against three members only. Any other perspective leaves
                // the page id null.
                if ((int)Model.CurrentPerspective == (int)ReceiptManagementPerspectiveEnum.Default)
                {
                    ret = "10003510";
                }
                else if (Model.CurrentPerspective == ReceiptManagementPerspectiveEnum.LastModified)
                {
                    ret = "10003529";
                }
                else if (Model.CurrentPerspective == ReceiptManagementPerspectiveEnum.All)
                {
                    ret = "10003538";
                }
            }
            else
            {
                // With no Model, the page id falls back to the same value the Default perspective
                // uses.
                ret = "10003510";
            }
            return ret;    
        }
    
        protected override string GetPackageId()
        {
            string ret = null;
            if (Model != null)
            {
                // Each package id is "tendering." followed by the page id of the same perspective.
                if ((int)Model.CurrentPerspective == (int)ReceiptManagementPerspectiveEnum.Default)
                {
                    ret = "tendering.10003510";
                }
                else if (Model.CurrentPerspective == ReceiptManagementPerspectiveEnum.LastModified)
                {
                    ret = "tendering.10003529";
                }
                else if (Model.CurrentPerspective == ReceiptManagementPerspectiveEnum.All)
                {
                    ret = "tendering.10003538";
                }
            }
            // Unlike GetPageId, a null Model gives a null package id here.
            return ret;    
        }
    
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
            ReceiptManagementPerspectiveEnum? perspective, 
            string allWords2Search, 
            int? pageNumber, 
            long? startIdx, 
            long? endIdx, 
            int? currentPagingStyle, 
            bool? displayAdvancedParams, 
            ReceiptIndexedSearchOrderParamDataContract? orderParam, 
            bool? searchExecuted, 
            string uniqueIdentifier, 
            DocumentTypeDataContract? documentType, 
            string documentReference, 
            string documentDescription, 
            ReceiptEventDataContract? eventType, 
            string dateFrom, 
            string dateTo, 
            string pPI, 
            MessageOriginSideDataContract? receiptSide)
        {
            // All arguments are stored in fields before either of the
            // ProcessChangePagingStyleBoundArguments calls below.
            _currentPerspective = perspective;

            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleUniqueIdentifier = uniqueIdentifier;
            _changePagingStyleDocumentType = documentType;
            _changePagingStyleDocumentReference = documentReference;
            _changePagingStyleDocumentDescription = documentDescription;
            _changePagingStyleEventType = eventType;
            DateTime dateFromVal; 
            // TryParse uses the current culture. A null, empty or unparsable string gives a null
            // date instead of an error; dateTo below works the same way.
            if (DateTime.TryParse(dateFrom, out dateFromVal))
                _changePagingStyleDateFrom = dateFromVal;
            else
                _changePagingStyleDateFrom = null;
            DateTime dateToVal; 
            if (DateTime.TryParse(dateTo, out dateToVal))
                _changePagingStyleDateTo = dateToVal;
            else
                _changePagingStyleDateTo = null;
            _changePagingStylePPI = pPI;
            _changePagingStyleReceiptSide = receiptSide;

            // With model storage on, the bound arguments are applied and the current context URL
            // is refreshed.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage, a model is built only when none exists yet, and
            // ProcessChangePagingStyleBoundArguments is passed to InitializeModel as a callback.
            if (!ModelStorageEnabled && Model == null)
            {
                if (_currentPerspective == null)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                // Sets the page name from the screen label sentence looked up for ScreenCode, with
                // "Receipt Management" passed as the second argument.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Receipt Management"));
            }

            // EmptyResult is the default. It is what an AJAX request gets back when the credit
            // check or the before-action step fails.
            ActionResult actionResult = new EmptyResult();

            // The order is fixed: credit check, before-action meta action,
            // ChangePagingStyleInternal, after-action meta action. Credits are charged only when
            // IsActionSuccesful reports success.
            if (this.HasCreditsToPerformAction("ReceiptManagement.ChangePagingStyle"))
            {
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    actionResult = this.ChangePagingStyleInternal();
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");

                    if (this.IsActionSuccesful())
                    {
                        // The credit key is ScreenCode followed by
                        // ".ReceiptManagement.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ReceiptManagement.ChangePagingStyle", "ReceiptManagement", "BusinessLine");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // On a non-AJAX request, the elements are initialized and the full view is
                    // rendered again so that the failure message can be shown.
                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    // As above, only a non-AJAX request gets the view re-rendered with the
                    // insufficient-credits message.
                    this.InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }

            return actionResult;
        }

        public ActionResult ChangePagingStyle()
        {
            // The parameterless overload uses the Default perspective and passes null for every
            // other argument. Neither date parses, so both stored dates become null.
            return ChangePagingStyle(ReceiptManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
