/*
 * Builds the included approval workflow tree view controller and its model for the evaluation
 * sheet edit page. LoadModel creates a new controller that shares the host's controller context
 * and passes it any model key the parent has stored. It calls Display with the parent's workflow
 * values only when that controller still has no model. In that case it registers the new model as
 * a child and saves its key on the parent. On every call it then pushes the enabled state, team
 * and validation values down and runs the controller's bind and initialize hooks in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Usings

    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

    #endregion

    public class EvaluationSheetEditEvaluationSheetTreeViewModelCreatorGenerated : IMVCIncludeModelCreator<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, EvaluationSheetEditModel>
    {
        #region Public Properties

        /// <summary>
        /// LoadModel reads and writes this model without a null check, so it must be set before
        /// LoadModel runs.
        /// </summary>
        public EvaluationSheetEditModel ParentModel {get; set; }
        
        #endregion

        #region Constructor & Destructor
        
        public EvaluationSheetEditEvaluationSheetTreeViewModelCreatorGenerated(EvaluationSheetEditModel parentModel)
        {
            ParentModel = parentModel;
        }

        #endregion

        #region Public Methods
        
        public virtual void LoadModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, EvaluationSheetEditModel> includeElement)
        {
            // A new controller is made on each call, so state carries over between loads only
            // through the saved model key.
            includeElement.IncludedController = new ApprovalWorkflowInstanceTreeViewController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // When the parent holds no key yet, ModelKey is left unset.
            if (ParentModel.EvaluationSheetTreeViewModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.EvaluationSheetTreeViewModelKey.Value);
            }

            // Display reads ApprovalWorkflowUniqueIdentifier, PPIId, ProcedureHookName and
            // DocumentType through .Value, so they must be filled whenever this branch runs.
            if (includeElement.IncludedController.Model == null)
            {
                // Element setup is held back here and done by the explicit hook calls at the end
                // of LoadModel.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                ((ApprovalWorkflowInstanceTreeViewControllerGenerated)includeElement.IncludedController)
                    .Display(ParentModel.ApprovalWorkflowUniqueIdentifier.Value,
                        ParentModel.PPIId.Value.Value,
                        ParentModel.ProcedureHookName.Value,
                        ParentModel.DocumentType.Value);
                    
                // This runs after Display, so an override sees the newly created model before it
                // is added to the parent.
                InitIncludeModel(includeElement);
                
                ParentModel.AddChildModel(includeElement.IncludedController.Model);

                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // The key is saved so that a later call can give it to the next controller.
                ParentModel.EvaluationSheetTreeViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }

            // This runs on every load, not only on creation, so the child follows the parent's
            // current enabled state.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            
            ((ApprovalWorkflowInstanceTreeViewModelGenerated) includeElement.IncludedController.Model).Team.SetAttributeValue(ParentModel.Team.Value);

            ((ApprovalWorkflowInstanceTreeViewModelGenerated) includeElement.IncludedController.Model).TaskOwnersValidation.SetAttributeValue(ParentModel.TaskOwnersValidation.Value);

            ((ApprovalWorkflowInstanceTreeViewModelGenerated) includeElement.IncludedController.Model).SaveTeam.SetAttributeValue(new BooleanValueWrapper(false).Value);

            // The hooks run after the values are pushed down, in this order: after-bind,
            // before-init, workflow element setup, then after-init.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();
            ((ApprovalWorkflowInstanceTreeViewControllerGenerated) includeElement.IncludedController).InitializeWorkflowInstanceElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        #endregion

        #region Protected Methods

        /// <summary>
        /// This is an empty extension point that the derived creator can override.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, EvaluationSheetEditModel> includeElement)
        {
        }

        #endregion
    }
}
