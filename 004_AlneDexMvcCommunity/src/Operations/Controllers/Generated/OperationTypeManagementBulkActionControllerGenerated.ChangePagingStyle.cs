/*
 * Posted paging and search values go into the bulk-action screen's model and run through a credit
 * and meta-action pipeline, and a delete link is built back from the model's state.
 * ChangePagingStyle and ResultListGoToPage follow one pattern: they copy their arguments into
 * per-action fields, and a matching Process…BoundArguments method copies those fields into the
 * model's search criteria. That method runs either at once, when model storage is on, or as the
 * callback of InitializeModel while a new model is built. The link, page id and package id
 * overrides each pick their value from the model's current init action or perspective.
 */
#region Using
using System;
using System.Web.Mvc;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Expressions.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.CommonBusiness.Mvc.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using AlneDex.Services.Community.Contracts.Operations;
using AlneDex.Services.Community.Contracts;
#endregion

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
    public abstract partial class OperationTypeManagementBulkActionControllerGenerated : CommunityManagementControllerBase<OperationTypeManagementBulkActionModel>
    {
        #region Constructors


        #endregion

        #region Public Methods-Action

        #region ChangePagingStyle
        /// <summary>
        /// Records the arguments, copies them into the model, then runs the action only if credits
        /// allow and the before meta-action succeeds. On an Ajax request any failure returns an
        /// empty result; otherwise the view is shown again.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(OperationTypeManagementBulkActionPerspectiveEnum? perspective, OperationTypeManagementBulkActionInitActionEnum? currentInitAction, 
            string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OperationTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state)
        {
            // The arguments go into fields rather than straight onto Model, because Model may not
            // exist yet. ProcessChangePagingStyleBoundArguments later reads them without
            // parameters, so it can also be passed to InitializeModel as a callback.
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
            _changePagingStyleName = name;
            _changePagingStyleState = state;

            // When storage is on, Model is written through directly here. When storage is off and
            // a Model already exists, neither this block nor the one below runs, so the posted
            // values are not copied in this method.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();

                // Runs after the bound values are applied, so the context URL is updated with the
                // new paging and search state.
                UpdateCurrentContextUrl();
            }

            #region InitializeModel

            // The model is built only when storage is off and none exists yet. The bound values
            // are then applied through the callback passed to InitializeModel, not by a direct
            // call.
            if (!ModelStorageEnabled && (Model == null))
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
            
                // Set before InitializeModel so the base sees the requested init action while it
                // builds the model.
                _currentInitAction = currentInitAction;

                // The false argument and the two nulls are passed as they stand.
                // ProcessChangePagingStyleBoundArguments is handed over so the base can apply the
                // posted values to the model it creates.
                base.InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);

                // Needs the Model created just above. The label is looked up per ScreenCode, with
                // "OperationType Bulk Action" passed as the sentence to fetch.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OperationType Bulk Action"));
            }
            #endregion

            // Stays as an EmptyResult when a check fails on an Ajax request, since only non-Ajax
            // requests get a view assigned below.
            ActionResult changePagingStyleResult = new EmptyResult();

            // The credit check uses a key without the screen code. The credit charged after
            // success prefixes the same key with ScreenCode and a dot.
            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.ChangePagingStyle"))
            {
                if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
// ChangePagingStyleInternal does the actual work. Its result is returned even if the after
// meta-action or the success check that follows reports a problem.
changePagingStyleResult = ChangePagingStyleInternal();

                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    // Credits are charged only when the action reports success, so a failed action
                    // costs nothing even though it ran.
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.ChangePagingStyle", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    //Adding fail Before message
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

                    // The failure message is added for every request, but the view is rendered
                    // only for full page loads. An Ajax caller gets the EmptyResult and must pick
                    // up the message some other way.
                    if (!Request.IsAjaxRequest())
                    {
                        //We will call the InitializeElements to make sure that some custom things are being called
                        InitializeElements();
                        changePagingStyleResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Reached when credits are short. Neither meta-action nor
                // ChangePagingStyleInternal runs.
                AddCreditsInsufficientMessage();

                //We will call the InitializeElements to make sure that some custom things are being called
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    changePagingStyleResult = View(this.ViewName, Model);
                }
            }

            return changePagingStyleResult;            
        }

         /// <summary>
         /// Copies all eleven recorded values onto the model. A null argument overwrites the stored
         /// value with null rather than leaving it as it was. It dereferences
         /// Model.SearchCriteria.Value, so it must run only once the model and its criteria exist.
         /// </summary>
         protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _changePagingStyleReference;
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.State.Value = _changePagingStyleState;
        }
        #endregion
        #region ResultListGoToPage
        /// <summary>
        /// Same pipeline as ChangePagingStyle, with the same arguments and its own set of fields,
        /// credit keys and meta-action name.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(OperationTypeManagementBulkActionPerspectiveEnum? perspective, OperationTypeManagementBulkActionInitActionEnum? currentInitAction, 
            string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, OperationTypeSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string name, BaseStateDataContract? state)
        {
            // These fields are separate from the ChangePagingStyle ones, so the two actions cannot
            // overwrite each other's recorded values.
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageReference = reference;
            _resultListGoToPageName = name;
            _resultListGoToPageState = state;

            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();

                UpdateCurrentContextUrl();
            }

            #region InitializeModel

            if (!ModelStorageEnabled && (Model == null))
            {
                if(!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
            
                _currentInitAction = currentInitAction;

                // The only step that differs from ChangePagingStyle. The base flag
                // AvoidCallingInitTransaction is set before the model is built, and only on this
                // path where a new model is created.
                AvoidCallingInitTransaction = true;

                base.InitializeModel(false, ProcessResultListGoToPageBoundArguments, null, null);

                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OperationType Bulk Action"));
            }
            #endregion

            // Stays empty for Ajax requests that fail the credit or before meta-action check.
            ActionResult resultListGoToPageResult = new EmptyResult();

            if (HasCreditsToPerformAction("OperationTypeManagementBulkAction.ResultListGoToPage"))
            {
                if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
resultListGoToPageResult = ResultListGoToPageInternal();

                    ExecuteAfterActionMetaAction("ResultListGoToPage");

                    if (IsActionSuccesful())
                    {
                        // The charged key is ScreenCode followed by
                        // ".OperationTypeManagementBulkAction.ResultListGoToPage", not the plain
                        // key checked above.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".OperationTypeManagementBulkAction.ResultListGoToPage", "OperationTypeManagementBulkAction", "Community");
                    }
                }
                else
                {
                    //Adding fail Before message
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

                    // The view is rendered again only for non-Ajax requests, after
                    // InitializeElements has run.
                    if (!Request.IsAjaxRequest())
                    {
                        //We will call the InitializeElements to make sure that some custom things are being called
                        InitializeElements();
                        resultListGoToPageResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Credits are short, so no meta-action or internal action runs for this request.
                AddCreditsInsufficientMessage();

                //We will call the InitializeElements to make sure that some custom things are being called
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    resultListGoToPageResult = View(this.ViewName, Model);
                }
            }

            return resultListGoToPageResult;            
        }

         /// <summary>
         /// Mirrors ProcessChangePagingStyleBoundArguments but reads the ResultListGoToPage fields,
         /// and has the same need for an existing model and search criteria.
         /// </summary>
         protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
        }
        #endregion
        #endregion

        #region Protected methods

    
        
        /// <summary>
        /// Rebuilds the Delete page address from the model, adding each paging or search value that
        /// is set and skipping the rest. For example, with perspective Delete and only Name set to
        /// text "a b" (if the wrappers print their plain values), the result is
        /// "Operations/OperationTypeManagementBulkAction/Delete?Perspective=Delete&amp;Name=a%20b".
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            StringBuilder sb = new StringBuilder();
                    
            // The path is relative, with no leading slash.
            sb.Append("Operations/OperationTypeManagementBulkAction/Delete");

            // Perspective is always written first and opens the query with '?'. If
            // CurrentPerspective is null it is written as an empty value.
            sb.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            
            // Starts false and is only ever set to false, so every parameter after Perspective is
            // joined with '&', which is correct since the query is already open.
            bool startsWithQuestionMark = false;
            
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                // Values are written through their ToString form. Text in AllWords2Search,
                // Reference or Name is escaped so it stays within its own parameter.
                sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search) ?? string.Empty));
                startsWithQuestionMark = false;
            }
            if (Model.PageNumber.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                // Non-text values such as this one are not escaped; they are written straight from
                // their formatted form.
                sb.AppendFormat("PageNumber={0}", Model.PageNumber);
                startsWithQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                startsWithQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                startsWithQuestionMark = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                startsWithQuestionMark = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                startsWithQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                startsWithQuestionMark = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                startsWithQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Reference.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                // Like AllWords2Search, Reference is converted to a string and escaped. A null
                // conversion becomes an empty value, so the parameter name is still written.
                sb.AppendFormat("Reference={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Reference) ?? string.Empty));
                startsWithQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                sb.AppendFormat("Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name) ?? string.Empty));
                startsWithQuestionMark = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.State.HasValue)
            {
                sb.Append(startsWithQuestionMark ? '?' : '&');
                // State is the last parameter, and the order of the checks fixes the order of
                // parameters in the link.
                sb.AppendFormat("State={0}", Model.SearchCriteria.Value.State);
                startsWithQuestionMark = false;
            }
            // Parameters whose values are missing are left out entirely, so the link carries only
            // the state that was set.
            return sb.ToString();
        }
                
        #region Hyper Links
        /// <summary>
        /// Chooses a link builder by the model's init action. It returns null when there is no
        /// model or when the init action is none of Activate, Deactivate or Delete.
        /// </summary>
        protected override string GetHyperLink()
        {
            string currentHyperLink = null;

            if(this.Model != null)
            {
                if(this.Model.InitAction == OperationTypeManagementBulkActionInitActionEnum.Activate)
                {
                    currentHyperLink = GetActivateHyperLink();
                }
                else if(this.Model.InitAction == OperationTypeManagementBulkActionInitActionEnum.Deactivate)
                {
                    currentHyperLink = GetDeactivateHyperLink();
                }
                else if(this.Model.InitAction == OperationTypeManagementBulkActionInitActionEnum.Delete)
                {
                    currentHyperLink = GetDeleteHyperLink();
                }
            }

            // Only the Delete builder is defined here; the other two come from the class's other
            // parts.
            return currentHyperLink;
        }
        #endregion

        #region PageId Methods
        /// <summary>
        /// Maps each perspective to a fixed page id string. A missing model gets the same id as
        /// Default, while a model with any other perspective gets null.
        /// </summary>
        protected override string GetPageId()
        {
            string retPageId = null;
            
            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Default)
                {
                    retPageId = "12003365";
                }
                else if(this.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Activate)
                {
                    retPageId = "12003374";
                }
                else if(this.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    retPageId = "12003383";
                }
                else if(this.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Delete)
                {
                    retPageId = "12003392";
                }
            }
            else
            {
                // Treats having no model like the Default perspective. GetPackageId does not do
                // this and returns null instead.
                retPageId = "12003365";
            }
    
            return retPageId;
        }
        #endregion

        #region Package Methods
        /// <summary>
        /// Each package id is "operations." followed by the page id that GetPageId returns for the
        /// same perspective. Unlike GetPageId, it returns null when there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string retPackageId = null;

            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Default)
                {
                    retPackageId = "operations.12003365";
                }
                else if (this.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Activate)
                {
                    retPackageId = "operations.12003374";
                }
                else if (this.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    retPackageId = "operations.12003383";
                }
                else if (this.Model.CurrentPerspective == OperationTypeManagementBulkActionPerspectiveEnum.Delete)
                {
                    retPackageId = "operations.12003392";
                }
            }

            // Null when Model is null or its perspective matches none of the four values.
            return retPackageId;
        }
        #endregion

        #endregion
    }
}
