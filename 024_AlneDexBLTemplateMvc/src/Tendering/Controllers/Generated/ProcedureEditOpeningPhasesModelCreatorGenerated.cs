/*
 * Attaches an opening phases configuration child controller and model to a procedure edit page. It
 * follows the same steps as the invitation creator: it shares the host's context, reuses a model
 * by the stored key, builds a new one when none exists, writes the key back, then copies parent
 * values and runs the hooks. The new model is built by Update with the current request's id rather
 * than by Index, and this time AvoidCallingInitTransaction is left false.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    public class ProcedureEditOpeningPhasesModelCreatorGenerated : IMVCIncludeModelCreator<ProcedureRequestOpeningPhasesConfigController, ProcedureRequestOpeningPhasesConfigModel, ProcedureEditModel> {
        /// <summary>
        /// The parent model that supplies the opening phases key, the current request id and the
        /// copied values.
        /// </summary>
        public ProcedureEditModel ParentModel {
            get;
            set;
        }
        public ProcedureEditOpeningPhasesModelCreatorGenerated(ProcedureEditModel parentModel) {
            this.ParentModel = parentModel;
        }
        public virtual void LoadModel(MVCViewInclude<ProcedureRequestOpeningPhasesConfigController, ProcedureRequestOpeningPhasesConfigModel, ProcedureEditModel> includeElement) {
			includeElement.IncludedController = new ProcedureRequestOpeningPhasesConfigController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// Without a stored key the controller keeps its default ModelKey, and the null check
			// below decides whether a model must be built.
			if (this.ParentModel.OpeningPhasesModelKey.HasValue) {
				includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.OpeningPhasesModelKey.Value);
			}
			if (includeElement.IncludedController.Model == null) {
				// Unlike the invitation creator, this flag is false here, and both flags are set
				// before Update runs.
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Builds the model from the current request's id, so CurrentRequest and its Id
				// must both have values or this line throws.
				includeElement.IncludedController.Update(this.ParentModel.CurrentRequest.Value.Id.Value);
				this.InitIncludeModel(includeElement);
				this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Writes the key back so later loads with this parent reuse the same child model
				// instead of building another.
				this.ParentModel.OpeningPhasesModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// This copying runs on every load, for new and reused models alike, keeping the child
			// in step with the parent.
			includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
			includeElement.IncludedController.Model.CurrentRequest.SetAttributeValue(this.ParentModel.CurrentRequest.Value, true, false);
			includeElement.IncludedController.Model.CurrentAmendment.SetAttributeValue(this.ParentModel.CurrentAmendment.Value, true, false);
			includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(this.ParentModel.CurrentRequestStep.Value, true, false);
			includeElement.IncludedController.Model.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.SetAttributeValue(this.ParentModel.ShowOpenOnlyAfterPreviousEnvelopesCheckBox.Value, true, false);
			// The hooks run after the values are copied. Only the render element is initialized
			// explicitly between the before and after hooks.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeRenderElementElement();
			includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// Empty override hook, called only after Update creates a new model and before the parent
        /// registers it.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ProcedureRequestOpeningPhasesConfigController, ProcedureRequestOpeningPhasesConfigModel, ProcedureEditModel> includeElement) {
        }
    }
}
