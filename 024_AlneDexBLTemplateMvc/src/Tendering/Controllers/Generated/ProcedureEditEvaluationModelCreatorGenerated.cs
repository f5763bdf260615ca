/*
 * Builds and fills the evaluation configuration model that is shown inside a procedure edit page.
 * LoadModel creates a new EvaluationConfigEditController linked to the parent controller, either
 * reuses its model or creates one, then copies context values from ParentModel and runs the
 * controller's initialization hooks. The key of a newly created model is written back to the
 * parent, so a later call can reconnect to the same model.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public class ProcedureEditEvaluationModelCreatorGenerated :
    	IMVCIncludeModelCreator<EvaluationConfigEditController, EvaluationConfigEditModel, ProcedureEditModel> 
    {
        /// <summary>
        /// Source of every value copied into the included model, and the place where the included
        /// model is registered and its key is stored.
        /// </summary>
        public ProcedureEditModel ParentModel { get; set; }
        
        public ProcedureEditEvaluationModelCreatorGenerated(ProcedureEditModel parentModel) {
            this.ParentModel = parentModel;
        }
        
        public virtual void LoadModel(MVCViewInclude<EvaluationConfigEditController, EvaluationConfigEditModel, ProcedureEditModel> includeElement) 
        {        
            // A new controller is created on every call, so links, flags and copied values must
            // all be set again each time.
            includeElement.IncludedController = new EvaluationConfigEditController();
            includeElement.IncludedController.IsIncludedController = true;
            // Shares the parent's request context and records the parent controller, so the
            // included controller works within the same request.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller; 
            
            // When the parent already holds a key from an earlier call, it is handed to the new
            // controller as a string wrapper.
            if (ParentModel.EvaluationModelKey.HasValue)
            {
	            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.EvaluationModelKey.Value);
            }
            
            // Only when the included controller has no model yet does this branch run a load
            // action and register the result; an existing model is reused and only refreshed
            // below.
            if (includeElement.IncludedController.Model == null)
            {
                // The flags are set before the load action; elements are initialized explicitly at
                // the end of LoadModel.
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                includeElement.IncludedController.AvoidInitializingElements = true;
                             	
                // Exactly one load action runs: any perspective other than AmendmentRequest and
                // UpdateProcedure gets View, UpdateProcedure gets Update, and AmendmentRequest
                // gets UpdateAmendment or ViewAmendment depending on EvaluationProperty.IsEnabled.
                if (!Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest) &&
                    !Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure))
                {
                	includeElement.IncludedController.View(ParentModel.CurrentRequest.Value.Id.Value);
                }
                
                if (Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.UpdateProcedure))
                {
                	includeElement.IncludedController.Update(ParentModel.CurrentRequest.Value.Id.Value);
                }
                
                // Amendment actions take the id of the current amendment, not of the current
                // request.
                if ((Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest)) && 
                    ParentModel.EvaluationProperty.IsEnabled)
                {
                	includeElement.IncludedController.UpdateAmendment(ParentModel.CurrentAmendment.Value.Id.Value);
                }
                
                if ((Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest)) && 
                    !ParentModel.EvaluationProperty.IsEnabled)  
                {
                    includeElement.IncludedController.ViewAmendment(ParentModel.CurrentAmendment.Value.Id.Value);
                }
                
	            // Uses the Model produced by the load action above.
	            ParentModel.AddChildModel(includeElement.IncludedController.Model);
	            
	            includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.EvaluationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            
            // This and the copies below run on every call, whether the model is new or reused.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
            
            // In the AmendmentRequest perspective the amendment's lots are used; in every other
            // perspective the procedure's current lots are used.
            if (Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.AmendmentRequest))
            {
            	includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.CurrentAmendmentLots.Value);
            }
            else 
            {
            	includeElement.IncludedController.Model.Lots.SetAttributeValue(ParentModel.CurrentLots.Value);
            }
            
            includeElement.IncludedController.Model.CurrentRequest.SetAttributeValue(ParentModel.CurrentRequest.Value);
            includeElement.IncludedController.Model.CurrentAmendment.SetAttributeValue(ParentModel.CurrentAmendment.Value);
            includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentRequestStep.Value);
            includeElement.IncludedController.Model.QuestionsList.SetAttributeValue(ParentModel.QuestionsList.Value);
            includeElement.IncludedController.Model.DivisionInformations.SetAttributeValue(ParentModel.DivisionInformations.Value);
            includeElement.IncludedController.Model.CurrentCurrency.SetAttributeValue(ParentModel.CurrentCurrency.Value);
            
			includeElement.IncludedController.Model.EvaluationEditable.SetAttributeValue(ParentModel.EvaluationEditable.Value);
            includeElement.IncludedController.Model.HasEAuctions.SetAttributeValue(ParentModel.HasEAuctions.Value);
            includeElement.IncludedController.Model.PPIMarketCode.SetAttributeValue(ParentModel.PPIMarketCode.Value);
            
            // The hooks run only after all parent values are copied, so each hook sees the current
            // context.
            includeElement.IncludedController.OnAfterModelBinds();

            includeElement.IncludedController.OnBeforeInitializeElements();
            
            includeElement.IncludedController.InitializeRenderElementElement();
            
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Its body is empty here; because it is protected and virtual, a subclass can override it.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<EvaluationConfigEditController, EvaluationConfigEditModel, ProcedureEditModel> includeElement) 
        {
        }     
    }
}
