/*
 * Supplies a bulk-action management controller with its link, page-id and paging-style logic.
 * GetHyperLink picks a link builder from the model's init action, and GetDeleteHyperLink rebuilds
 * the model's search, paging and ordering state as query pairs. GetPageId and GetPackageId map the
 * current perspective to fixed identifiers. ChangePagingStyle stores its request arguments in
 * _changePagingStyle* fields, copies them into the model, then runs ChangePagingStyleInternal only
 * after a credit check and a before-action meta action succeed. The Process*BoundArguments methods
 * read only those fields, so the fields must be set before either method runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;


using AlneDex.CommonBusiness.Mvc.Common.Models;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
    public abstract partial class ObjectContextManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionModel>
    {
        /// <summary>
        /// Copies the _delete* fields into the model's search-criteria, paging and flag wrappers,
        /// overwriting what they held; a null field sets the wrapper's value to null. It
        /// dereferences Model and Model.SearchCriteria.Value directly, so it can only run once the
        /// model and its search criteria exist and after the fields have been assigned.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _deleteAllWords2Search;
            Model.PageNumber.Value = _deletePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _deleteStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _deleteEndIdx;
            Model.CurrentPagingStyle.Value = _deleteCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _deleteDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _deleteOrderParam;
            Model.SearchExecuted.Value = _deleteSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _deleteName;
            Model.SearchCriteria.Value.FieldName.Value = _deleteFieldName;
            Model.SearchCriteria.Value.ObjectClassName.Value = _deleteObjectClassName;
        } // End of ProcessBoundArguments
        /// <summary>
        /// Builds the delete link so that it carries the current search, paging and ordering state.
        /// Each pair is added only when its wrapper has a value, in a fixed order, for example
        /// "Common/ObjectContextManagementBulkAction/Delete?Perspective=…&amp;PageNumber=…&amp;SearchExecuted=…".
        /// Text values are percent-encoded; other values are appended as formatted.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            StringBuilder urlBuilder = new StringBuilder();
            urlBuilder.Append(@"Common/ObjectContextManagementBulkAction/Delete");
            urlBuilder.AppendFormat(@"?{0}={1}", "Perspective", Model.CurrentPerspective);
            // Perspective is written first with the '?', so each optional pair below is joined to
            // it with '&'.
            bool isFirstParameter = false;
            // Criteria pairs need both the outer SearchCriteria wrapper and the inner field to
            // hold a value, so an empty criteria wrapper skips every criteria pair while the
            // top-level pairs such as PageNumber are still added.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                // Free text is percent-encoded so characters such as '&', '=' or spaces cannot
                // split the query; for example "a&b" is written as "a%26b".
                urlBuilder.AppendFormat(@"AllWords2Search={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.AllWords2Search)));
                isFirstParameter = false;
            }
            if (Model.PageNumber.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"PageNumber={0}", Model.PageNumber);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                isFirstParameter = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                isFirstParameter = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                isFirstParameter = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"SearchExecuted={0}", Model.SearchExecuted);
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                // Name, FieldName and ObjectClassName are encoded like AllWords2Search because
                // they are free text, unlike the numeric and boolean values appended as they are.
                urlBuilder.AppendFormat(@"Name={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.Name)));
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.FieldName.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"FieldName={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.FieldName)));
                isFirstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ObjectClassName.HasValue)
            {
                urlBuilder.Append(isFirstParameter ? '?' : '&');
                urlBuilder.AppendFormat(@"ObjectClassName={0}", Uri.EscapeDataString(Convert.ToString(Model.SearchCriteria.Value.ObjectClassName)));
                isFirstParameter = false;
            }

            // With no optional values set, the result is only the path followed by the Perspective
            // pair.
            return urlBuilder.ToString();
        }

        /// <summary>
        /// Selects the link builder from Model.InitAction: Activate, Deactivate and Delete each use
        /// their own Get…HyperLink method. A null Model, or an InitAction matching none of the
        /// three, returns null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string hyperlink = null;
            if (Model != null)
            {
                if (Model.InitAction == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum.Activate)
                {
                    hyperlink = GetActivateHyperLink();
                }
                else if (Model.InitAction == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum.Deactivate)
                {
                    hyperlink = GetDeactivateHyperLink();
                }
                else if (Model.InitAction == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum.Delete)
                {
                    hyperlink = GetDeleteHyperLink();
                } 
            }
            return hyperlink;
        }
        /// <summary>
        /// Maps the perspective to a page id. A null Model falls back to the same id as Default,
        /// while an unmatched perspective returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if (Model != null)
            {
                // For example, a CurrentPerspective of Activate gives "66000149", and Delete gives
                // "66000167".
                if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Default)
                {
                    pageId = @"66000130";
                }
                else if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Activate)
                {
                    pageId = @"66000149";
                }
                else if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    pageId = @"66000158";
                }
                else if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Delete)
                {
                    pageId = @"66000167";
                }
            }
            else
            {
                // A null Model uses the Default perspective's id, so a page id is still available
                // before the model exists.
                pageId = @"66000130";
            }
            return pageId;
        }
        /// <summary>
        /// Unlike GetPageId, a null Model returns null here instead of the Default package id. Each
        /// package id is the page id with a "common." prefix.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Default)
                {
                    packageId = @"common.66000130";
                }
                else if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Activate)
                {
                    packageId = @"common.66000149";
                }
                else if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Deactivate)
                {
                    packageId = @"common.66000158";
                }
                else if (Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum.Delete)
                {
                    packageId = @"common.66000167";
                }
            }
            return packageId;
        }


        // Action that is invoked when we want to change paging style
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle (AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionPerspectiveEnum? perspective, AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextManagementBulkActionInitActionEnum? currentInitAction, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, Fenlalio.CommonLibrary.Services.Contracts.Common.MetaObjectContextSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, System.String fieldName, System.String objectClassName)
        {
            // The arguments go into fields rather than straight into the model because
            // ProcessChangePagingStyleBoundArguments takes no parameters and may be run later as a
            // callback from InitializeModel.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleName = name;
            _changePagingStyleFieldName = fieldName;
            _changePagingStyleObjectClassName = objectClassName;

            // With model storage enabled, the existing Model is updated in place from the request
            // arguments and the context URL is refreshed; this branch relies on Model and its
            // search criteria already existing.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }

            // Without model storage, a model is built only when none exists yet; if one already
            // exists, none of the arguments are copied into it on this path.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                // The init action is recorded only when a new model is built here; the storage
                // branch leaves _currentInitAction unchanged.
                _currentInitAction = currentInitAction;
                // Passing ProcessChangePagingStyleBoundArguments as a delegate is how the fields
                // set above reach the newly built model.
                InitializeModel(false, ProcessChangePagingStyleBoundArguments, null, null);
                // The page name is assigned only after InitializeModel, because Model is still
                // null before that call.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "MetaObjectContext Bulk Action"));

            }

            // EmptyResult remains the answer when the action is refused during an AJAX request;
            // only full-page requests get the view rendered again.
            ActionResult actionResult = new EmptyResult();

            // Failing the credit check for this action key skips both meta actions and the
            // internal action entirely.
            if (HasCreditsToPerformAction("ObjectContextManagementBulkAction.ChangePagingStyle"))
            {
                // Execute the meta action that is executed before CreditViewAction was performed
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    // ChangePagingStyleInternal runs only after the before-action meta action
                    // succeeds; the after-action meta action then runs whatever the internal
                    // action's outcome.
                    actionResult = ChangePagingStyleInternal();
                    // Execute the meta action that is executed after CreditViewAction was performed
                    ExecuteAfterActionMetaAction("ChangePagingStyle");

                    if (IsActionSuccesful())
                    {
                        // Credits are charged only for a successful action, under a key prefixed
                        // with ScreenCode; a screen code "X" gives
                        // "X.ObjectContextManagementBulkAction.ChangePagingStyle".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ObjectContextManagementBulkAction.ChangePagingStyle", "ObjectContextManagementBulkAction", "CommonBusiness");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
                    {
                        // Full-page requests render ViewName again with the current Model so the
                        // added failure message can be shown; AJAX requests keep the empty result.
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before-action: the message is added, and the view is
                // rendered again only for non-AJAX requests.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    actionResult = View(ViewName, Model);
                }
            }
            return actionResult;
        }
        /// <summary>
        /// Mirrors ProcessDeleteBoundArguments but reads the _changePagingStyle* fields set by
        /// ChangePagingStyle. It dereferences Model.SearchCriteria.Value, so the model and its
        /// criteria must exist when it runs, whether it is called directly in the storage branch or
        /// through InitializeModel.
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
            Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
            Model.SearchCriteria.Value.FieldName.Value = _changePagingStyleFieldName;
            Model.SearchCriteria.Value.ObjectClassName.Value = _changePagingStyleObjectClassName;
        } // End of ProcessBoundArguments
    }
}
