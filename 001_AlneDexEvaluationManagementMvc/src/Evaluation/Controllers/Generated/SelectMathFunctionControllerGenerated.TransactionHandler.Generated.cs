namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
    using System;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections.Exceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Metadata;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Notifications;
    using Fenlalio.CommonLibrary.MvcLib.Resources;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.Precondition;
    using Fenlalio.CommonLibrary.SecurityEntities.Models;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Util.Generics;
    using Fenlalio.CommonLibrary.Bo.Common;
    using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
    
    
    /// <summary>
    /// Controller for view 'SelectMathFunction'
    /// </summary>
    /// <remarks>
    /// Generated code. DO NOT MODIFY!
    /// </remarks>
    public abstract partial class SelectMathFunctionControllerGenerated : EvaluationManagementControllerBase<SelectMathFunctionModel>
    {

        /// <summary>
        /// Executes the Select action.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        /// <param name="input">Parameter input.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Select(bool? input)
        {
            // Stored before the model is built, because ProcessSelectBoundArguments reads this
            // field.
            this._selectInput = input;

            // Without model storage none of these steps run, and the model is left to the base
            // handling and InitModel.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A null perspective falls back to Default, so the page id and package id resolve.
                this.Model = new SelectMathFunctionModel(SelectMathFunctionInitActionEnum.Select, this._currentPerspective.HasValue ? this._currentPerspective.Value : SelectMathFunctionPerspectiveEnum.Default);
                this.AfterModelInstanciation();
                // Order matters: attributes first, then the bound arguments, then the defaults,
                // which only fill indices left empty.
                this.InitializeModelAttributes();
                this.ProcessSelectBoundArguments();
                this.SetModelDefaultValues();
                // Refreshed after the model is set, so the context URL can include the Input
                // argument.
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // The credit check is made before any work; when it fails no init service call is
            // made.
            if (this.HasCreditsToPerformAction("SelectMathFunction.Select"))
            {
                if (this.ExecuteBeforeActionMetaAction("Select"))
                {
                    result = this.SelectInternal();
                    // The after meta-action runs even if the action did not succeed; usage is
                    // recorded only on success.
                    this.ExecuteAfterActionMetaAction("Select");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMathFunction.Select", "SelectMathFunction", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Select");
                    // Ajax callers get an empty result and only the queued message; a full request
                    // re-renders the page with the current model.
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Executes the Select action internally.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual ActionResult SelectInternal()
        {
            // This call is where the init service request is made; the model must already exist.
            this.InitModel();
            
            // If initialization started a redirect, rendering is skipped so the redirect response
            // is not overwritten.
            if (this.IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            
            if (!this.AvoidInitializingElements)
            {
                this.InitializeElements();
                this.InitializeViewActions();
            }

            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Process the action arguments from action Select that are bound to model members.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual void ProcessSelectBoundArguments()
        {
            // RequiresInputSearchParamValue
            this.Model.RequiresInputSearchParamValue.Value = this._selectInput;
        }
        
        /// <summary>
        /// Process the hyperlink made for the action 'Select' of the controller 'SelectMathFunction'.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual string GetSelectHyperLink()
        {
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder();
            builder1.Append("Evaluation/SelectMathFunction/Select");
            // Perspective always opens the query string, so the later parameters must use '&'.
            builder1.AppendFormat("?{0}={1}", "Perspective",this.Model.CurrentPerspective);
            bool useQueryString1 = false;
            if (this.Model.RequiresInputSearchParamValue.HasValue)
            {
                // useQueryString1 is always false here, so '&' is always appended, which fits the
                // fixed Perspective parameter before it.
                builder1.Append(useQueryString1 ? '?' : '&');
                // Gives for example
                // "Evaluation/SelectMathFunction/Select?Perspective=Default&Input=True".
                builder1.AppendFormat("Input={0}", this.Model.RequiresInputSearchParamValue);
                useQueryString1 = false;
            }
            return builder1.ToString();
        }

        /// <summary>
        /// Get the controller hyperlink based on the current initAction.
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            string hyperLink = null;
            // Only the Select init action yields a link; any other action leaves the link null.
            if (this.Model != null && this.Model.InitAction == SelectMathFunctionInitActionEnum.Select)
            {
                hyperLink = this.GetSelectHyperLink();
            }

            return hyperLink;
        }
        
        /// <summary>
        /// Returns the unique page identifier based on the current perspective (model's CurrentPerspective).
        /// </summary>
        /// <returns>A string representing the unique page identifier in context.</returns>
        protected override string GetPageId()
        {
            string pageId = null;
            if (this.Model != null)
            {
                // Only the Default perspective maps to the page id; any other perspective returns
                // null.
                if (this.Model.CurrentPerspective == SelectMathFunctionPerspectiveEnum.Default)
                {
                    pageId = "25000474";
                }
            }
            else
            {
                // With no model yet, the id falls back to the Default page.
                pageId = "25000474";
            }

            return pageId;
        }

        /// <summary>
        /// Returns the package id based on the current perspective (model's CurrentPerspective).
        /// </summary>
        /// <returns>A string representing the unique package identifier in context.</returns>
        protected override string GetPackageId()
        {
            string packageId = null;
            // Unlike GetPageId, a missing model gives a null package id.
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == SelectMathFunctionPerspectiveEnum.Default)
                {
                    packageId = "evaluation.25000474";
                }
            }

            return packageId;
        }

        /// <summary>
        /// Executes the SelectFunction action.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        /// <param name="functionId">Parameter functionId.</param>
        /// <param name="functionName">Parameter functionName.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult SelectFunction(long? functionId, string functionName)
        {
            this._selectFunctionFunctionId = functionId;
            this._selectFunctionFunctionName = functionName;

            // Arguments are kept only in the private fields; nothing binds them to the model.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSelectFunctionBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            // Same gate and credit sequence as Select, under the SelectFunction key.
            if (this.HasCreditsToPerformAction("SelectMathFunction.SelectFunction"))
            {
                if (this.ExecuteBeforeActionMetaAction("SelectFunction"))
                {
                    result = this.SelectFunctionInternal();
                    this.ExecuteAfterActionMetaAction("SelectFunction");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMathFunction.SelectFunction", "SelectMathFunction", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SelectFunction");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Executes the SelectFunction action internally.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual ActionResult SelectFunctionInternal()
        {
            // Re-renders the screen with the stored model; the chosen id and name stay in the
            // fields for overrides to use.
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Process the action arguments from action SelectFunction that are bound to model members.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual void ProcessSelectFunctionBoundArguments()
        {
        }

        /// <summary>
        /// Executes the Search action.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        /// <param name="inputText">Parameter inputText.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Search(string inputText)
        {
            // The search text is kept only in the field; no service call is made here, so results
            // change only through what the model already holds or an override.
            this._searchInputText = inputText;

            if (this.ModelStorageEnabled)
            {
                this.ProcessSearchBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("SelectMathFunction.Search"))
            {
                if (this.ExecuteBeforeActionMetaAction("Search"))
                {
                    result = this.SearchInternal();
                    this.ExecuteAfterActionMetaAction("Search");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMathFunction.Search", "SelectMathFunction", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Search");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Executes the Search action internally.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual ActionResult SearchInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();

            return this.View(this.ViewName, this.Model);
        }
        
        /// <summary>
        /// Process the action arguments from action Search that are bound to model members.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual void ProcessSearchBoundArguments()
        {
        }

        /// <summary>
        /// Executes the Cancel action.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            // Cancel has no model step; it is gated and credited like the other actions.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("SelectMathFunction.Cancel"))
            {
                if (this.ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = this.CancelInternal();
                    this.ExecuteAfterActionMetaAction("Cancel");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SelectMathFunction.Cancel", "SelectMathFunction", "EvaluationManagement");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }

            return result;
        }

        /// <summary>
        /// Executes the Cancel action internally.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual ActionResult CancelInternal()
        {
            // Closes the modal without returning a selection.
            return this.CloseModal();
        }

        /// <summary>
        /// Executes the FoundFunctionsGoToPage action.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        /// <param name="startIdx">Parameter startIdx.</param>
        /// <param name="endIdx">Parameter endIdx.</param>
        /// <param name="pageNumber">Parameter pageNumber.</param>
        /// <param name="currentPerspective">Parameter currentPerspective.</param>
        /// <param name="currentInitAction">Parameter currentInitAction.</param>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult FoundFunctionsGoToPage(int startIdx, int endIdx, int pageNumber, SelectMathFunctionPerspectiveEnum? currentPerspective, SelectMathFunctionInitActionEnum? currentInitAction)
        {
            // The model is rebuilt only when there is no storage and no model; the init call is
            // skipped so paging does not reload the defaults.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                // The posted perspective must be set before InitializeModel, because CreateModel
                // reads it.
                this._currentPerspective = currentPerspective;
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel();
            }

            // No credit check or credit recording is made for paging or ordering.
            return this.FoundFunctionsGoToPageInternal(startIdx, endIdx, pageNumber);
        }

        /// <summary>
        /// Executes the FoundFunctionsOrderBy action.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        /// <param name="columnId">Parameter columnId.</param>
        /// <param name="sort">Parameter sort.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult FoundFunctionsOrderBy(string columnId, string sort)
        {
            return this.FoundFunctionsOrderByInternal(columnId, sort);
        }

        #region Model init
        
        /// <summary>
        /// Initializes the model being shown in the view.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected override void InitModelInternal()
        {
            // Skipped while rebuilding for paging, so the service is called only on a full
            // initialization.
            if (!this.AvoidCallingInitTransaction)
            {
                // Create a new request message.
                InitSelectMathFunctionModelResponseMessage resp = null;
                // The client is disposed before the response is used; the response is already read
                // into memory by then.
                using (EvaluationServiceClient client1 = new EvaluationServiceClient())
                {
                    InitSelectMathFunctionModelRequestMessage req = new InitSelectMathFunctionModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = client1.InitSelectMathFunctionModel(req);
                }
                
                this.FillModel(resp);
                // The screen title is localized from the screen code, with "Select Math Function"
                // as the fallback text.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Select Math Function"));
            }
        }

        /// <summary>
        /// Fills the model with the service response.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        protected virtual void FillModel(InitSelectMathFunctionModelResponseMessage resp)
        {
            // FoundFunctions
            if (resp.FoundFunctions != null && resp.FoundFunctions.Count > 0)
            {
                this.Model.FoundFunctions.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.FoundFunctions.Value, resp.FoundFunctions);
                // OriginalValue is set to the same value, so the node starts with no pending
                // change.
                this.Model.FoundFunctions.OriginalValue = this.Model.FoundFunctions.Value;
            }

            // SelectedFunctionId
            if (resp.SelectedFunctionId.HasValue)
            {
                this.Model.SelectedFunctionId.Value = resp.SelectedFunctionId;
                this.Model.SelectedFunctionId.OriginalValue = this.Model.SelectedFunctionId.Value;
            }

            // SelectedFunctionName
            if (resp.SelectedFunctionName != null)
            {
                this.Model.SelectedFunctionName.Value = resp.SelectedFunctionName;
                this.Model.SelectedFunctionName.OriginalValue = this.Model.SelectedFunctionName.Value;
            }

            // RequiresInputSearchParamValue
            if (resp.RequiresInputSearchParamValue.HasValue)
            {
                this.Model.RequiresInputSearchParamValue.Value = resp.RequiresInputSearchParamValue;
                this.Model.RequiresInputSearchParamValue.OriginalValue = this.Model.RequiresInputSearchParamValue.Value;
            }

            // Each index is overwritten only when the service returns one, so defaults set earlier
            // survive a null value.
            if (resp.StartIndex != null)
            {
                this.Model.StartIndex.Value = resp.StartIndex;
                this.Model.StartIndex.OriginalValue = this.Model.StartIndex.Value;
            }

            if (resp.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = resp.EndIndex;
                this.Model.EndIndex.OriginalValue = this.Model.EndIndex.Value;
            }
            // The hook runs after every field has been applied.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Fills the init model request message used to initialize the model.
        /// </summary>
        /// <remarks>
        /// Generated code. DO NOT MODIFY!
        /// </remarks>
        /// <param name="req">The init model request message instance.</param>
        protected virtual void FillInitModelRequestMessage(InitSelectMathFunctionModelRequestMessage req)
        {
            // InitAction
            if (this.Model.InitAction == SelectMathFunctionInitActionEnum.Select)
            {
                // Any other init action leaves the action name unset on the request.
                req.ControllerInitActionName = SelectMathFunctionInitActionEnum.Select.ToString();
            }
        }
        #endregion
    }
}
