/*
 * Attaches a child view for configuring a dossier's process to a dossier work area, and keeps the
 * parent's values flowing into it. LoadModel creates the included controller, gives it the host
 * controller's context, and reuses the child model key stored on ParentModel. When the child
 * controller has no model yet, it builds one through View(), registers it as a child of the parent
 * and records its key on the parent. On every call it then copies the parent's values into the
 * child and runs the child's element lifecycle hooks in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
            
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// The generated class has the logic to create and initialize the view models for the MVCViewInclude instances
	/// </summary>
	public class BuyerDossierWorkAreaBuyerDossierConfigureProcessModelCreatorGenerated:
	IMVCIncludeModelCreator<BuyerDossierEditSecondStepController,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {        
        
		/// <summary>
		/// Parent work-area model that supplies the child key, receives the child model and
		/// provides every value copied in. It must be non-null before LoadModel runs.
		/// </summary>
		public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel ParentModel
        {
            get;
            set;
        }
        
		public BuyerDossierWorkAreaBuyerDossierConfigureProcessModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel parentModel)
        {
            ParentModel = parentModel;
        }
        
		/// <summary>
        /// Creates and loads the <see cref="BuyerDossierEditSecondStepModel"/> model instance of the <see cref="BuyerDossierEditSecondStepController"/> view element which is included in the <see cref="BuyerDossierWorkAreaModel.BuyerDossierConfigureProcessModel"/> include element element
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditSecondStepController,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> includeElement)
        {
			// A new controller is created on each call; only the model key on the parent links one
			// load to the next.
			includeElement.IncludedController = new BuyerDossierEditSecondStepController();
			includeElement.IncludedController.IsIncludedController = true;
			// The child shares the host's controller context, so it works against the same request
			// as the parent.
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;

			// With a key from an earlier load, the child controller is pointed at that model
			// instead of starting without one.
			if (ParentModel.BuyerDossierConfigureProcessModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.BuyerDossierConfigureProcessModelKey.Value);
			}

			// A new model is built only if the child still has no model after the key step. The
			// block ends by storing the new key on the parent, so a later call with that key can
			// skip this block.
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				// Element initialization is held back here and done explicitly at the end, after
				// the parent's values have been copied in.
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.View();

				// Empty extension point that runs after View() has produced the model and before
				// that model is registered with the parent.
				InitIncludeModel(includeElement);

				// Generating for TreeModelNodeBase
				ParentModel.AddChildModel(includeElement.IncludedController.Model);

				// Using the include's client id as prefix keeps the child's element ids distinct
				// within the parent page.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;

				ParentModel.BuyerDossierConfigureProcessModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}

			// Generating for ElementNode
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

			// These copies run on every call, not only when the model is first built, so the child
			// reflects the parent's current values.
			includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentStep.Value,true,false);

			includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value,true,false);

			includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue(ParentModel.AvaiableTeams.Value,true,false);

			includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(ParentModel.UsingTeams.Value,true,false);

			includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(ParentModel.CompanyUserCodes.Value,true,false);

			includeElement.IncludedController.Model.BUs.SetAttributeValue(ParentModel.BUs.Value,true,false);

			includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue(ParentModel.AvaiableUsersGroups.Value,true,false);

			includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(ParentModel.ShowTeamAlert.Value,true,false);

			includeElement.IncludedController.Model.DocumentsList.SetAttributeValue(ParentModel.DocumentsList.Value,true,false);

			includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue(ParentModel.CanChangeTeam.Value,true,false);

			// IsEditable is always set to false here, whatever the parent holds.
			includeElement.IncludedController.Model.IsEditable.SetAttributeValue(new BooleanValueWrapper(false).Value,true,false);

			includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue(ParentModel.HasAccessToManageTeam.Value,true,false);

			// The hooks run in order: after binding, before element setup, the render element
			// setup itself, then after element setup.
			includeElement.IncludedController.OnAfterModelBinds();

			includeElement.IncludedController.OnBeforeInitializeElements();

			includeElement.IncludedController.InitializeRenderElementFullElement();

			includeElement.IncludedController.OnAfterInitializeElements();
        }
        
      	protected virtual void InitIncludeModel(MVCViewInclude<BuyerDossierEditSecondStepController,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditSecondStepModel,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> includeElement)
        {
        }
    }
    /// <summary>
	/// Inherited class
	/// </summary>
	public class BuyerDossierWorkAreaBuyerDossierConfigureProcessModelCreator:
		BuyerDossierWorkAreaBuyerDossierConfigureProcessModelCreatorGenerated
	{
		/// <summary>
		/// Only passes the parent model on to the base constructor.
		/// </summary>
		public BuyerDossierWorkAreaBuyerDossierConfigureProcessModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel parentModel)
            : base(parentModel)
        {
        }
	}
}
