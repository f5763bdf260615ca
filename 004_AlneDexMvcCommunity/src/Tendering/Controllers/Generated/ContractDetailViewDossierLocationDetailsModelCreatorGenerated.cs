/*
 * Embeds a LocationEditController as an included child of a contract detail view, sharing the
 * parent's controller context and keeping the child model's key on the parent model. LoadModel
 * passes a stored key to the child when the parent has one. If the child still has no model, it
 * builds one, attaches it to the parent and saves its key back. Every call then copies the enabled
 * state and main dossier location into the child and runs its initialization hooks in a fixed
 * order.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public class ContractDetailViewDossierLocationDetailsModelCreatorGenerated : IMVCIncludeModelCreator<LocationEditController, LocationEditModel, ContractDetailViewModel>
    {
        public ContractDetailViewModel ParentModel { get; set; } 
        
        public ContractDetailViewDossierLocationDetailsModelCreatorGenerated(ContractDetailViewModel parentModel)
        {
            this.ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<LocationEditController, LocationEditModel, ContractDetailViewModel> includeElement)
        {
            includeElement.IncludedController = new LocationEditController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
			if(ParentModel.DossierLocationDetailsModelKey.HasValue)
				includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.DossierLocationDetailsModelKey.Value);
			// A null model means no existing child model was found, so one is created here with
			// transaction and element setup suppressed; elements are initialized after this
			// branch.
			if(includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.View(null);
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Saving the new key back lets later loads for this parent take the key path
				// above.
				ParentModel.DossierLocationDetailsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
		
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			// This runs on both paths, so the child always reflects the parent's current main
			// location and enabled state.
			includeElement.IncludedController.Model.CurrentLocation.SetAttributeValue(ParentModel.DossierMainLocation.Value, true, false);
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeContentTableElement();
			includeElement.IncludedController.OnAfterInitializeElements();
        }
        /// <summary>
        /// This empty hook lets subclasses adjust a newly created child model before it is attached
        /// to the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<LocationEditController, LocationEditModel, ContractDetailViewModel> includeElement) 
        {
        }
    }
}
