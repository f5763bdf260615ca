/*
 * Builds and wires an included approval-workflow tree view into an e-auction request edit model.
 * LoadModel creates a child ApprovalWorkflowInstanceTreeViewController that shares the host
 * controller's context, and reuses its model through a key stored on the parent model. If no model
 * exists yet, it calls Display with the parent's workflow values and stores the new model's key
 * back on the parent. On every call it then copies enablement, team and validation values into the
 * child model and runs the child's binding and element-initialization hooks in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Eauctions.Controllers.Generated {
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.BLTemplate.Mvc.Eauctions.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class EAuctionRequestEditEauctionRequestEditTreeViewModelCreatorGenerated : IMVCIncludeModelCreator<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, EAuctionRequestEditModel> {
        /// <summary>
        /// Source of the workflow arguments and team values, and the holder of the included model's
        /// key between calls.
        /// </summary>
        public EAuctionRequestEditModel ParentModel { get; set; }

        public EAuctionRequestEditEauctionRequestEditTreeViewModelCreatorGenerated(EAuctionRequestEditModel parentModel) {
            this.ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, EAuctionRequestEditModel> includeElement) {
            includeElement.IncludedController = new ApprovalWorkflowInstanceTreeViewController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // With a stored key the child controller is pointed at its earlier model before Model
            // is checked; without one, Model is expected to be null and a new model is built.
            if (this.ParentModel.EauctionRequestEditTreeViewModelKey.HasValue) {
                includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.EauctionRequestEditTreeViewModelKey.Value);
            }
            if (includeElement.IncludedController.Model == null) {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Each argument is read with .Value, so the parent's workflow identifier, PPIId,
                // hook name and document type must already be set when a model has to be built.
                includeElement.IncludedController.Display(this.ParentModel.ApprovalWorkflowUniqueIdentifier.Value, this.ParentModel.PPIId.Value.Value, this.ParentModel.ProcedureHookName.Value, this.ParentModel.DocumentType.Value);
                InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the key back lets the next call take the reuse path instead of calling
                // Display again.
                this.ParentModel.EauctionRequestEditTreeViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.Team.SetAttributeValue(this.ParentModel.CurrentBuyerDossier.Value.Team.Value, true, false);
            includeElement.IncludedController.Model.TaskOwnersValidation.SetAttributeValue(ParentModel.TaskOwnersValidation.Value, true, false);
            // SaveTeam is always forced to false, whether the model is new or reused.
            includeElement.IncludedController.Model.SaveTeam.SetAttributeValue(new BooleanValueWrapper(false).Value, true, false);
            // The hooks run after the attribute values above are set, so they see the parent's
            // current state.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWorkflowInstanceElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty hook run after Display and before the model is registered with the parent, so an
        /// override sees a freshly built model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, EAuctionRequestEditModel> includeElement) {
        }
    }

    public class EAuctionRequestEditEauctionRequestEditTreeViewModelCreator : EAuctionRequestEditEauctionRequestEditTreeViewModelCreatorGenerated {
        public EAuctionRequestEditEauctionRequestEditTreeViewModelCreator(EAuctionRequestEditModel parentModel) : 
                base(parentModel) {
        }
    }
}
