/*
 * Wires a ChangeReplyAssessmentController into a ComparativeEvaluationEditModel page as an
 * included child. LoadModel creates the child controller, gives it the host controller's context
 * and parent, and reuses a child model key stored on the parent when there is one. If the child
 * still has no model, LoadModel builds one through Index, registers it as a child of the parent
 * model and records its key on the parent. Each call ends by running the child's bind and
 * element-initialization hooks in a fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    
    public class ComparativeEvaluationEditChangeReplyAssessmentModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<ChangeReplyAssessmentController, AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentModel,AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel>
    {
        public AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel ParentModel { get; set; }

        public ComparativeEvaluationEditChangeReplyAssessmentModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<ChangeReplyAssessmentController, AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentModel,AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel> includeElement)
        {
            // A new controller is created on every call, so nothing from a previously included
            // controller instance carries over.
            includeElement.IncludedController = new ChangeReplyAssessmentController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (this.ParentModel.ChangeReplyAssessmentModelKey.HasValue)
            {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.ParentModel.ChangeReplyAssessmentModelKey.Value);
            }
            // The child model is built only when it is missing here; otherwise the four hooks at
            // the end run against the existing model.
            if (includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index("ComparativeEvaluationEdit", this.ParentModel.ModelKey.Value, "SelectOption");
                this.InitIncludeModel(includeElement);
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the key back lets a later LoadModel on this parent take the branch above
                // and give the child the same key.
                this.ParentModel.ChangeReplyAssessmentModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeRenderElementElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }

        /// <summary>
        /// Empty hook that runs after Index has produced the child model and before it is attached
        /// to the parent, so overrides can adjust the new model.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ChangeReplyAssessmentController,AlneDex.BLTemplate.Mvc.Tendering.Models.ChangeReplyAssessmentModel,AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeEvaluationEditModel> includeElement)
        {
        }
    }
}
