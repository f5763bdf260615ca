/*
 * Builds the query-string link back to the supplier evaluation Index page and exposes the hooks
 * the management controller base asks for: the link, page id and package id, each chosen from the
 * model's current perspective. GetIndexHyperLink writes the perspective first and then the search,
 * paging and display values that are present on the model, in a fixed order whose names match the
 * parameters of the ChangePagingStyle action. ChangePagingStyle copies its bound arguments into
 * the _changePagingStyle fields, turning the two date strings into nullable DateTime values. It
 * then builds or refreshes the model from those fields, checks credits, runs the before and after
 * meta actions around ChangePagingStyleInternal, and charges a view credit only when the action
 * succeeds.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationManagementControllerGenerated : BusinessLineManagementControllerBase<SupplierEvaluationManagementModel>
    {
        
        /// <summary>
        /// Returns a relative URL with no leading slash, for example
        /// "Tendering/SupplierEvaluationManagement/Index?Perspective=Default&amp;PageNumber=2&amp;SearchExecuted=True",
        /// when only those values are present; it reads Model, so Model must not be null when this
        /// runs.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            StringBuilder hyperLink = new StringBuilder();
            bool isFirstParam = true;
            hyperLink.Append("Tendering/SupplierEvaluationManagement/Index");
            // Perspective is always written, so it always takes the '?' and every later parameter
            // is joined with '&'; the isFirstParam checks below therefore never pick '?' in the
            // current order.
            hyperLink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            isFirstParam = false;

            // Each SearchCriteria field is appended only when the criteria and that field both
            // have a value, so absent filters leave no empty "Name=" pairs in the link.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                // Text values are URL-encoded, so '&', '=' or spaces do not split the query string.
                hyperLink.AppendFormat("AllWords2Search={0}", EncodeQueryValue(Model.SearchCriteria.Value.AllWords2Search));
                isFirstParam = false;
            }

            // PageNumber, CurrentPagingStyle, DisplayAdvancedParams and SearchExecuted are read
            // from the model itself rather than from SearchCriteria, and are written unencoded
            // because they hold numbers, booleans or enum names.
            if (Model.PageNumber.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("PageNumber={0}", Model.PageNumber);
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstParam = false;
            }

            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstParam = false;
            }

            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstParam = false;
            }

            // OrderParam and EvaluationLocation are written through AppendFormat without encoding,
            // so the link carries their enum names, which the action's enum parameters bind back
            // from.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstParam = false;
            }

            if (Model.SearchExecuted.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("UniqueIdentifier={0}", EncodeQueryValue(Model.SearchCriteria.Value.UniqueIdentifier));
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("Reference={0}", EncodeQueryValue(Model.SearchCriteria.Value.Reference));
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EvaluationLocation.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("EvaluationLocation={0}", Model.SearchCriteria.Value.EvaluationLocation);
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.RequestName.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("RequestName={0}", EncodeQueryValue(Model.SearchCriteria.Value.RequestName));
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.SupplierCompany.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("SupplierCompany={0}", EncodeQueryValue(Model.SearchCriteria.Value.SupplierCompany));
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.DocumentUniqueIdentifier.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("DocumentUniqueIdentifier={0}", EncodeQueryValue(Model.SearchCriteria.Value.DocumentUniqueIdentifier));
                isFirstParam = false;
            }

            // Dates go through EncodeQueryValue, so they are formatted with the current culture by
            // Convert.ToString; ChangePagingStyle parses them back with DateTime.TryParse, which
            // also uses the current culture, and a value it cannot parse becomes null there.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("CreateDateFrom={0}", EncodeQueryValue(Model.SearchCriteria.Value.CreateDateFrom));
                isFirstParam = false;
            }

            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                hyperLink.Append(isFirstParam ? '?' : '&');
                hyperLink.AppendFormat("CreateDateTo={0}", EncodeQueryValue(Model.SearchCriteria.Value.CreateDateTo));
                isFirstParam = false;
            }

            // Parameter names here must keep matching the ChangePagingStyle parameter names, since
            // MVC binds query values to action parameters by name.
            return hyperLink.ToString();
        }

        /// <summary>
        /// Converts any value to text and percent-encodes it, for example "a b&amp;c" becomes
        /// "a%20b%26c", so the value stays a single query parameter.
        /// </summary>
        private static string EncodeQueryValue(object value)
        {
            return Uri.EscapeDataString(Convert.ToString(value) ?? string.Empty);
        }
        
        /// <summary>
        /// A link is produced only when the model exists and was opened with the Show init action;
        /// in every other case, including a null model, the base class receives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            if (Model != null && Model.InitAction == SupplierEvaluationManagementInitActionEnum.Show)
            {
                hyperlink = GetIndexHyperLink();
            }
            return hyperlink;
        }
        
        protected override bool IsMvcManagement()
        {
            return true;
        }
        
        /// <summary>
        /// Maps each known perspective to its page id; a null model falls back to the Default
        /// perspective's id, while a perspective outside the three listed leaves the result null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                        if (Model.CurrentPerspective == SupplierEvaluationManagementPerspectiveEnum.Default)
                        {
                            pageId = "10003592";
                        }
                        else if (Model.CurrentPerspective == SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations)
                        {
                            pageId = "10003608";
                        }
                        else if (Model.CurrentPerspective == SupplierEvaluationManagementPerspectiveEnum.AllSupplierEvaluations)
                        {
                            pageId = "10003617";
                        }
            }
            else
            {
                pageId = "10003592";
            }
            return pageId;
        }
        
        /// <summary>
        /// Each package name is "tendering." followed by the same id GetPageId returns for that
        /// perspective, but unlike GetPageId a null model yields null rather than the Default
        /// entry.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageName = null;
            if (Model != null)
            {
                        if (Model.CurrentPerspective == SupplierEvaluationManagementPerspectiveEnum.Default)
                        {
                            packageName = "tendering.10003592";
                        }
                        else if (Model.CurrentPerspective == SupplierEvaluationManagementPerspectiveEnum.LastModifiedSupplierEvaluations)
                        {
                            packageName = "tendering.10003608";
                        }
                        else if (Model.CurrentPerspective == SupplierEvaluationManagementPerspectiveEnum.AllSupplierEvaluations)
                        {
                            packageName = "tendering.10003617";
                        }
            }
            return packageName;
        }
        
        /// <summary>
        /// Accepts both GET and POST, so the link from GetIndexHyperLink can be followed directly;
        /// all arguments are optional and unbound ones arrive as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(SupplierEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract? evaluationLocation, string requestName, string supplierCompany, string documentUniqueIdentifier, string createDateFrom, string createDateTo)
        {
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
            _changePagingStyleReference = reference;
            _changePagingStyleEvaluationLocation = evaluationLocation;
            _changePagingStyleRequestName = requestName;
            _changePagingStyleSupplierCompany = supplierCompany;
            _changePagingStyleDocumentUniqueIdentifier = documentUniqueIdentifier;
            // DateTime.TryParse returns false for null, empty or unreadable text, so for example
            // "not a date" stores null rather than failing the request.
            DateTime createDateFromAsDateTime;
            if (DateTime.TryParse(createDateFrom, out createDateFromAsDateTime))
            {
                _changePagingStyleCreateDateFrom = createDateFromAsDateTime;
            }
            else
            {
                _changePagingStyleCreateDateFrom = null;
            }
            DateTime createDateToAsDateTime;
            if (DateTime.TryParse(createDateTo, out createDateToAsDateTime))
            {
                _changePagingStyleCreateDateTo = createDateToAsDateTime;
            }
            else
            {
                _changePagingStyleCreateDateTo = null;
            }
            // With model storage on, the stored model is updated from the fields just set and the
            // current context URL is refreshed, presumably from GetHyperLink, before any checks
            // run.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Without model storage a new model is built only when none exists, passing
            // ProcessChangePagingStyleBoundArguments as the callback that applies the bound fields
            // during initialization; the page name is then set from the screen label with a
            // default text.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Supplier Evaluation Management"));
            }
            // Starts as an empty result, so an AJAX request that fails the credit or before-action
            // check gets no view body, only the added message.
            ActionResult scenarioResult = new EmptyResult();
            if (HasCreditsToPerformAction("SupplierEvaluationManagement.ChangePagingStyle"))
            {
                // The after meta action runs whenever the before check passes, whatever
                // ChangePagingStyleInternal returned, and the view credit is charged only if the
                // action then reports success.
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    scenarioResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationManagement.ChangePagingStyle", "SupplierEvaluationManagement", "BusinessLine");
                    }
                }
                else
                {
                    // For normal requests the page is re-rendered with the current model after the
                    // failure message is added, so the user stays on the same view.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        scenarioResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits follow the same path as a failed before check: a message,
                // then the full view only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    scenarioResult = View(ViewName, Model);
                }
            }
            return scenarioResult;
        }

        /// <summary>
        /// Parameterless entry point that uses the Default perspective and nulls for every other
        /// argument, so no filters are set and both dates end as null through the failed TryParse.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            return this.ChangePagingStyle(SupplierEvaluationManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
        }
    }
}
