/*
 * Builds the contract execution plan edit model from the tendering service and offers a sort
 * action for planned item receptions. InitModelInternal, unless AvoidCallingInitTransaction is
 * set, creates a request holding the current user context, lets FillInitModelRequestMessage add
 * view parameters, calls the service and passes the response to FillModel before setting the page
 * name. FillModel copies each present response field into the model and marks it as the original
 * value, then calls OnAfterFillModel. Sorting and the adhoc-mode check are left to derived
 * classes.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System.Web.Mvc;
    using AlneDex.Services.Community.Contracts.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Data;

    /// <summary>
    /// The generated MVC controller of model contract execution plan edit.
    /// </summary>
    public abstract partial class ContractExecutionPlanEditControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditModel>
    {
        /// <summary>
        /// Generated MVC GET controller action for the model ContractExecutionPlanEditModel.
        /// Handles the sorting order
        /// </summary>
        /// <param name="columnId">Name of the column to be sorted inside an evaluated collection.</param>
        /// <param name="sort">Sorting type of the column.</param>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult PlannedItemReceptionOrderBy(string columnId, string sort)
        {
            // The routed GET action only forwards, so derived classes change sorting by overriding
            // the internal method rather than this action.
            return this.PlannedItemReceptionOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Generated MVC controller internal action for the model ContractExecutionPlanEdit.
        /// Handles the sorting order
        /// </summary>
        /// <param name="columnId">Name of the column to be sorted inside an evaluated collection.</param>
        /// <param name="sort">Sorting type of the column.</param>
        protected virtual ActionResult PlannedItemReceptionOrderByInternal(string columnId, string sort)
        {
            // By default sorting does nothing and the request returns no content until a derived
            // class overrides this method.
            return new EmptyResult();
        }

        /// <summary>
        /// Generated. Initializes the model with data.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When this flag is set, no service call is made, the model keeps whatever it already
            // holds, and the page name is not set here.
            if (!AvoidCallingInitTransaction)
            {
                InitContractExecutionPlanEditModelResponseMessage resp = default(InitContractExecutionPlanEditModelResponseMessage);
                // The client is disposed as soon as the call returns, so FillModel and the label
                // lookup run after the connection is released.
                using (TenderingServiceClient cli = new TenderingServiceClient())
                {
                    InitContractExecutionPlanEditModelRequestMessage req = new InitContractExecutionPlanEditModelRequestMessage(this.CurrentUserContext);
                    // This must run before the call so the view parameters reach the service; for
                    // any init action other than View the request carries only the user context.
                    this.FillInitModelRequestMessage(req);
                    resp = cli.InitContractExecutionPlanEditModel(req);
                }
                this.FillModel(resp);
                // The page name is set only on the service-call path and only after the model has
                // been filled.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Contract Execution Plan Edit"));
            }
        }

        /// <summary>
        /// Generated. Called in InitModelInternal(). Initializes the model with the given message.
        /// </summary>
        protected virtual void FillModel(InitContractExecutionPlanEditModelResponseMessage resp)
        {
            // A null field in the response leaves the model value untouched, and each copied field
            // gets Value and OriginalValue together so it starts out unchanged.
            if (resp.CurrentPlan != null)
            {
                // Transform is given the existing model value as well as the response plan.
                this.Model.CurrentPlan.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentPlan.Value, resp.CurrentPlan);
                this.Model.CurrentPlan.OriginalValue = this.Model.CurrentPlan.Value;
            }
            if (resp.DataSheetId != null)
            {
                this.Model.DataSheetId.Value = resp.DataSheetId;
                this.Model.DataSheetId.OriginalValue = this.Model.DataSheetId.Value;
            }
            if (resp.DataSheetIdentifier != null)
            {
                this.Model.DataSheetIdentifier.Value = resp.DataSheetIdentifier;
                this.Model.DataSheetIdentifier.OriginalValue = this.Model.DataSheetIdentifier.Value;
            }
            if (resp.DataContainerId != null)
            {
                this.Model.DataContainerId.Value = resp.DataContainerId;
                this.Model.DataContainerId.OriginalValue = this.Model.DataContainerId.Value;
            }
            // An empty list is treated like null, so a response with zero lines keeps the current
            // model value.
            if (resp.SelectedBusinessItemLines != null && resp.SelectedBusinessItemLines.Count > 0)
            {
                this.Model.SelectedBusinessItemLines.Value = AlneDex.Mvc.Community.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.SelectedBusinessItemLines.Value, resp.SelectedBusinessItemLines);
                this.Model.SelectedBusinessItemLines.OriginalValue = this.Model.SelectedBusinessItemLines.Value;
            }
            if (resp.ExpectedDeliveryDate != null)
            {
                this.Model.ExpectedDeliveryDate.Value = resp.ExpectedDeliveryDate;
                this.Model.ExpectedDeliveryDate.OriginalValue = this.Model.ExpectedDeliveryDate.Value;
            }
            if (resp.RealDeliveryDate != null)
            {
                this.Model.RealDeliveryDate.Value = resp.RealDeliveryDate;
                this.Model.RealDeliveryDate.OriginalValue = this.Model.RealDeliveryDate.Value;
            }
            if (resp.ContractModelKey != null)
            {
                this.Model.ContractModelKey.Value = resp.ContractModelKey;
                this.Model.ContractModelKey.OriginalValue = this.Model.ContractModelKey.Value;
            }
            if (resp.RemoveIds != null && resp.RemoveIds.Count > 0)
            {
                // A new node replaces any earlier ids before the response ids are added, so old
                // and new ids are never mixed.
                this.Model.RemoveIds.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                this.Model.RemoveIds.OriginalValue = this.Model.RemoveIds.Value;
                // Each id is wrapped in its own Int64ValueNode in response order; duplicates are
                // added as they come.
                foreach (long key in resp.RemoveIds.Items)
                {
                    this.Model.RemoveIds.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(key));
                }
            }
            if (resp.Description != null)
            {
                this.Model.Description.Value = resp.Description;
                this.Model.Description.OriginalValue = this.Model.Description.Value;
            }
            // Runs after every field has been copied, so the hook sees the filled model, and it
            // runs even when the response held no data.
            OnAfterFillModel();
        }

        /// <summary>
        /// Generated. Called in InitModelInternal(). Initializes the models field with the given init action.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitContractExecutionPlanEditModelRequestMessage req)
        {
            // Only the View init action adds the stored plan id, plan identifier and data
            // container id to the request.
            if (this.Model.InitAction == AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditInitActionEnum.View)
            { 
                req.PlanId = _viewPlanId;
                req.PlanIdentifier = _viewPlanIdentifier;
                req.DataContainerId = _viewDataContainerId;
                // The init action is sent as the enum member name, here the text "View".
                req.ControllerInitActionName = AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditInitActionEnum.View.ToString();
            }
        }

        /// <summary>
        /// Checks if this controller is in ahoc mode
        /// </summary>
        protected abstract bool CheckIfAddhocModeIsActive();
    }
}
