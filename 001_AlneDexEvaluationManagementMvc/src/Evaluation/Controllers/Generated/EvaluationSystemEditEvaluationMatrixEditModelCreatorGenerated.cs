/*
 * Builds a child matrix-edit controller for an include inside a system-edit parent model, and
 * links its model to the parent's. LoadModel creates the controller, shares the parent
 * controller's context, and reuses the model key stored on the parent when one exists. If the
 * child still has no model, it creates one from the parent's matrix in edition, registers it as a
 * child of the parent, and writes its key back to the parent. On both paths it then copies the
 * enabled state, the matrix and the row-display flag to the child and runs the child's lifecycle
 * hooks in a fixed order.
 */
#pragma warning disable 1591
#region Imports


#endregion

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
#region Managers
				public class EvaluationSystemEditEvaluationMatrixEditModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.EvaluationMatrixEditController, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel> {
    	/// <summary>
    	/// The parent model is the source of the matrix, the flags and the stored child key, and it
    	/// receives the child model on its first load.
    	/// </summary>
    	public AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel ParentModel { get; set; }
    	
    	public EvaluationSystemEditEvaluationMatrixEditModelCreatorGenerated(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel parentModel) {
    		ParentModel = parentModel;
    	}

        ///
    	/// Called before the include process.
    	///
        /// The `includeElement` param is the Include for which the process will begin.
    	///
        public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.EvaluationMatrixEditController, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel> includeElement) {
    		includeElement.IncludedController = new AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.EvaluationMatrixEditController();
    		includeElement.IncludedController.IsIncludedController = true;
            // The child reuses the parent's context, so it works on the same request as its
            // parent.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            
            // A key saved by an earlier load is handed to the child, so it is given the existing
            // key rather than starting without one.
            if (ParentModel.EvaluationMatrixEditModelKey.HasValue) {
                includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.EvaluationMatrixEditModelKey.Value);
            }
            
            // Only when no model is present yet, for example when the parent had no key, is a new
            // one created; otherwise this block is skipped entirely.
            if (includeElement.IncludedController.Model == null) {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;
                includeElement.IncludedController.AvoidInitializingElements = true;
                
                // Assumes the parent has a matrix in edition with an id, because both values are
                // read through Value with no check.
                includeElement.IncludedController.Update(ParentModel.EvaluationMatrixInEdition.Value.Id.Value);
                
                // Runs after Update, so an override can adjust the new model before it is
                // registered with the parent and given its prefix and key.
                InitIncludeModel(includeElement);
                
	            ParentModel.AddChildModel(includeElement.IncludedController.Model);
    			
    			includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
    			
                // Storing the child's key lets a later call of LoadModel with this parent model
                // pass it to the child in the key step above.
                ParentModel.EvaluationMatrixEditModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            
            // These assignments run on both paths, so the child always reflects the parent's
            // current enabled state, matrix and row flag.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

									includeElement.IncludedController.Model.EvaluationMatrix.SetAttributeValue(ParentModel.EvaluationMatrixInEdition.Value, true, false);
				
									includeElement.IncludedController.Model.DisplayEvaluationSystemRow.SetAttributeValue(ParentModel.DisplayEvaluationSystemRow.Value, true, false);
				            
            // The hooks run in order: after binding, before initialization, element
            // initialization, then after initialization.
            includeElement.IncludedController.OnAfterModelBinds();
            
            includeElement.IncludedController.OnBeforeInitializeElements();
            
            includeElement.IncludedController.InitializeRenderElementElement();
            
            includeElement.IncludedController.OnAfterInitializeElements();
    	}

        ///
    	/// Called before the include process, when the model needs to be set for the Include on the first render, like when the actual model doesn't exist.
    	///
    	/// The `includeElement` param is the Include for which the process will begin.
    	///
    	protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.EvaluationMatrixEditController, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationMatrixEditModel, AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel> includeElement) {}
     }

        ///
         /// Default implementation of the EvaluationSystemEditEvaluationMatrixEditModelCreatorGenerated
         ///
        public class EvaluationSystemEditEvaluationMatrixEditModelCreator : EvaluationSystemEditEvaluationMatrixEditModelCreatorGenerated {
            /// <summary>
            /// Adds nothing to the generated base and only forwards the parent model.
            /// </summary>
            public EvaluationSystemEditEvaluationMatrixEditModelCreator(AlneDex.EvaluationManagement.Mvc.Evaluation.Models.EvaluationSystemEditModel parentModel) : base(parentModel) { }
        }
#endregion
}
