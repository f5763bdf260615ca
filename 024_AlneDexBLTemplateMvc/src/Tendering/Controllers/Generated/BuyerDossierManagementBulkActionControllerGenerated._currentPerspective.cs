using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System;
using System.Text;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// MVC controller class for BuyerDossierManagementBulkActionControllerGenerated
    /// </summary>
    public abstract partial class BuyerDossierManagementBulkActionControllerGenerated : BusinessLineManagementControllerBase<BuyerDossierManagementBulkActionModel>
    {
        #region Private Fields

        /// <summary>
        /// Holds the current perspective value which was passed from the client
        /// </summary>
        private BuyerDossierManagementBulkActionPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// Holds the string value for the AllWords2Search parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private string _changePagingStyleAllWords2Search;

        /// <summary>
        /// Holds the value for the PageNumber parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private int? _changePagingStylePageNumber;

        /// <summary>
        /// Holds the value for the StartIdx parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private long? _changePagingStyleStartIdx;

        /// <summary>
        /// Holds the value for the EndIdx parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private long? _changePagingStyleEndIdx;

        /// <summary>
        /// Holds the value for the CurrentPagingStyle parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private int? _changePagingStyleCurrentPagingStyle;

        /// <summary>
        /// Holds the value for the DisplayAdvancedParams parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private bool? _changePagingStyleDisplayAdvancedParams;

        /// <summary>
        /// Holds the value for the OrderParam parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private BuyerDossierSearchOrderParamDataContract? _changePagingStyleOrderParam;

        /// <summary>
        /// Holds the value for the SearchExecuted parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private bool? _changePagingStyleSearchExecuted;

        /// <summary>
        /// Holds the string value for the Reference parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private string _changePagingStyleReference;

        /// <summary>
        /// Holds the string value for the UniqueIdentifier parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private string _changePagingStyleUniqueIdentifier;

        /// <summary>
        /// Holds the string value for the Name parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private string _changePagingStyleName;

        /// <summary>
        /// Holds the string value for the Description parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private string _changePagingStyleDescription;

        /// <summary>
        /// Holds the value for the BusinessOperationId parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private long? _changePagingStyleBusinessOperationId;

        /// <summary>
        /// Holds the string value for the BusinessOperationIdText parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private string _changePagingStyleBusinessOperationIdText;

        /// <summary>
        /// Holds the string value for the ProcedureProfileType parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private string _changePagingStyleProcedureProfileType;

        /// <summary>
        /// Holds the value for the TotalReplies parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private int? _changePagingStyleTotalReplies;

        /// <summary>
        /// Holds the value for the CreateDateFrom parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private DateTime? _changePagingStyleCreateDateFrom;

        /// <summary>
        /// Holds the value for the CreateDateTo parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private DateTime? _changePagingStyleCreateDateTo;

        /// <summary>
        /// Holds the value for the BaseState parameter which was passed to ChangePagingStyle operation
        /// </summary>
        private BuyerDossierStateDataContract? _changePagingStyleBaseState;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// Gets the screen code of the screen for which this controller was generated
        /// </summary>
        public override string ScreenCode
        {
            get { return "10006208"; }
        }

        #endregion Public Properties

        #region Protected Methods

        /// <summary>
        /// Gets the delete hyper link which will be sent to the client.
        /// </summary>
        /// <returns></returns>
        protected virtual string GetDeleteHyperLink()
        {
            StringBuilder queryBuilder = new StringBuilder();
            queryBuilder.Append("Tendering/BuyerDossierManagementBulkAction/Delete");

            // The perspective always opens the query string with '?'. Every later parameter is
            // therefore joined with '&', because parameterAppended is never true when it is read.
            queryBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            bool parameterAppended = false;

            // Each criterion is added only when SearchCriteria exists and that value is set, so
            // absent criteria leave no empty key in the link. Values are written through
            // AppendFormat's default formatting; text values are URL-encoded.
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                // For example, with Perspective Delete, PageNumber 2 and Name set, the link reads
                // "Tendering/BuyerDossierManagementBulkAction/Delete?Perspective=Delete&PageNumber=2&Name=...".
                queryBuilder.AppendFormat("AllWords2Search={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
                parameterAppended = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                parameterAppended = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                parameterAppended = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                parameterAppended = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.Reference.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("Reference={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.UniqueIdentifier.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("UniqueIdentifier={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.UniqueIdentifier)));
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.Name.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("Name={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Name)));
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.Description.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("Description={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.Description)));
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.BusinessOperationId.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("BusinessOperationId={0}", this.Model.SearchCriteria.Value.BusinessOperationId);
                parameterAppended = false;
            }
            // BusinessOperationIdText is read from the model itself, not from SearchCriteria, so
            // it is appended even when no search criteria exist.
            if (this.Model.BusinessOperationIdText.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("BusinessOperationIdText={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.BusinessOperationIdText)));
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.ProcedureProfileType.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("ProcedureProfileType={0}", System.Web.HttpUtility.UrlEncode(Convert.ToString(this.Model.SearchCriteria.Value.ProcedureProfileType)));
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.TotalReplies.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("TotalReplies={0}", this.Model.SearchCriteria.Value.TotalReplies);
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.CreateDateFrom.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                // The dates use DateTime's current-culture string form, so the link text depends
                // on the server culture.
                queryBuilder.AppendFormat("CreateDateFrom={0}", this.Model.SearchCriteria.Value.CreateDateFrom);
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.CreateDateTo.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("CreateDateTo={0}", this.Model.SearchCriteria.Value.CreateDateTo);
                parameterAppended = false;
            }
            if (this.Model.SearchCriteria.HasValue &&
                              this.Model.SearchCriteria.Value.BaseState.HasValue)
            {
                queryBuilder.Append(parameterAppended ? '?' : '&');
                queryBuilder.AppendFormat("BaseState={0}", this.Model.SearchCriteria.Value.BaseState);
                parameterAppended = false;
            }
            return queryBuilder.ToString();
        }

        /// <summary>
        /// Gets the hyper link for the init action of the current model.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            // Null is returned when there is no model or when the init action is not Delete.
            // Delete is the only init action that has a link.
            string operationLink = null;
            if (this.Model != null)
            {
                if (this.Model.InitAction == BuyerDossierManagementBulkActionInitActionEnum.Delete)
                {
                    operationLink = GetDeleteHyperLink();
                }
            }
            return operationLink;
        }

        /// <summary>
        /// Returns the page id of the page managed by the PageController
        /// </summary>
        protected override string GetPageId()
        {
            // With no model, the main bulk-action page id is the default. With a model whose
            // perspective matches neither branch, the result is null.
            string pageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == BuyerDossierManagementBulkActionPerspectiveEnum.BuyerDossierManagementBulkAction)
                {
                    pageId = "10006243";
                }
                else if (this.Model.CurrentPerspective == BuyerDossierManagementBulkActionPerspectiveEnum.Delete)
                {
                    pageId = "10006252";
                }
            }
            else
            {
                pageId = "10006243";
            }
            return pageId;
        }

        /// <summary>
        /// Returns the package id of the page managed by the PageController
        /// </summary>
        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives a null package id rather than the main
            // page's package. The package ids are the page ids prefixed with "tendering.".
            string packageId = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == BuyerDossierManagementBulkActionPerspectiveEnum.BuyerDossierManagementBulkAction)
                {
                    packageId = "tendering.10006243";
                }
                else if (this.Model.CurrentPerspective == BuyerDossierManagementBulkActionPerspectiveEnum.Delete)
                {
                    packageId = "tendering.10006252";
                }
            }
            return packageId;
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Stores the ChangePagingStyle arguments and executes the ChangePagingStyle action.
        /// </summary>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(BuyerDossierManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BuyerDossierSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string uniqueIdentifier, string name, string description, long? businessOperationId, string businessOperationIdText, string procedureProfileType, int? totalReplies, string createDateFrom, string createDateTo, BuyerDossierStateDataContract? baseState)
        {
            // Every argument is copied into a field before the bound-argument processing and the
            // context URL update run, so both steps see this request's values rather than those of
            // an earlier call.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleReference = reference;
            _changePagingStyleUniqueIdentifier = uniqueIdentifier;
            _changePagingStyleName = name;
            _changePagingStyleDescription = description;
            _changePagingStyleBusinessOperationId = businessOperationId;
            _changePagingStyleBusinessOperationIdText = businessOperationIdText;
            _changePagingStyleProcedureProfileType = procedureProfileType;
            _changePagingStyleTotalReplies = totalReplies;
            // The two dates arrive as strings. A null, empty or unparsable value stores null
            // instead of failing the request. Parsing uses the current thread culture, so the same
            // text can give a different date, or none, under another culture.
            DateTime convertedCreateDateFrom;
            if (DateTime.TryParse(createDateFrom, out convertedCreateDateFrom))
            {
                _changePagingStyleCreateDateFrom = convertedCreateDateFrom;
            }
            else
            {
                _changePagingStyleCreateDateFrom = null;
            }
            DateTime convertedCreateDateTo;
            if (DateTime.TryParse(createDateTo, out convertedCreateDateTo))
            {
                _changePagingStyleCreateDateTo = convertedCreateDateTo;
            }
            else
            {
                _changePagingStyleCreateDateTo = null;
            }
            _changePagingStyleBaseState = baseState;
            // When model storage is off, the arguments are only kept in the fields, and the stored
            // arguments and the context URL are left unchanged.
            if (this.ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // An AJAX request that fails the credit check or the before-action check gets this
            // empty result, with only the message added. A full request gets the view re-rendered
            // instead.
            ActionResult resultView = new EmptyResult();

            // The credit check comes first, so neither meta action nor the paging change runs when
            // credits are insufficient.
            if (HasCreditsToPerformAction("BuyerDossierManagementBulkAction.ChangePagingStyle"))
            {

                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    resultView = ChangePagingStyleInternal();

                    // The after-action meta action runs even when the internal action reports
                    // failure. Credits are charged only afterwards, and only when
                    // IsActionSuccesful holds.
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // The credit key is the screen code joined to the action name, for example
                        // "10006208.BuyerDossierManagementBulkAction.ChangePagingStyle".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BuyerDossierManagementBulkAction.ChangePagingStyle", "BuyerDossierManagementBulkAction", "BusinessLine");
                    }

                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!this.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        resultView = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultView = View(ViewName, this.Model);
                }
            }

            return resultView;
        }

        #endregion Public Methods
    }
}
