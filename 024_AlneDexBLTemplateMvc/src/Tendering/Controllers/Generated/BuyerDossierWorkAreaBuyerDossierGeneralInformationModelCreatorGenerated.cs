/*
 * Attaches the general-information child view of a dossier to a dossier work area. LoadModel
 * creates the included controller on the host's context and reuses a child model key kept on
 * ParentModel. When no model exists yet, it opens the current dossier in edit or view mode,
 * depending on the parent's save flag. It then registers the model with the parent and stores its
 * key. On every call it copies the dossier and step from the parent and runs the child's element
 * hooks in order.
 */
using System;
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
	public class BuyerDossierWorkAreaBuyerDossierGeneralInformationModelCreatorGenerated:
	IMVCIncludeModelCreator<BuyerDossierEditFirstStepController,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {        
        
		public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel ParentModel
        {
            get;
            set;
        }
        
		public BuyerDossierWorkAreaBuyerDossierGeneralInformationModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel parentModel)
        {
            ParentModel = parentModel;
        }
        
		/// <summary>
        /// Creates and loads the <see cref="BuyerDossierEditFirstStepModel"/> model instance of the <see cref="BuyerDossierEditFirstStepController"/> view element which is included in the <see cref="BuyerDossierWorkAreaModel.BuyerDossierGeneralInformationModel"/> include element element
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.BuyerDossierEditFirstStepController,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> includeElement)
        {
			// A fresh controller per call; continuity between loads comes only from the key stored
			// on the parent.
			includeElement.IncludedController = new BuyerDossierEditFirstStepController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;

			// Reuses the key from an earlier load so the child controller can refer back to that
			// model.
			if (ParentModel.BuyerDossierGeneralInformationModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.BuyerDossierGeneralInformationModelKey.Value);
			}

			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// The mode is chosen by value equality with true. When SaveBuyerDossierAvailable
				// holds true, Edit is called; any value that does not equal true, such as false,
				// leads to View. Both pass the same dossier identifier.
				if (System.Object.Equals(ParentModel.SaveBuyerDossierAvailable.Value,true))
				{
					// ParentModel.CurrentDossier must already hold a dossier with an identifier
					// when no child model exists, since its UniqueIdentifier is read on both
					// paths.
					includeElement.IncludedController.Edit(ParentModel.CurrentDossier.Value.UniqueIdentifier.Value);
				}
				else
				{
					includeElement.IncludedController.View(ParentModel.CurrentDossier.Value.UniqueIdentifier.Value);
				}

				// Generating for TreeModelNodeBase
				ParentModel.AddChildModel(includeElement.IncludedController.Model);

				// The client id prefix keeps the child's element ids distinct within the parent
				// page.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;

				// Saving the new key on the parent lets later calls skip rebuilding the model.
				ParentModel.BuyerDossierGeneralInformationModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}

			// Generating for ElementNode
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;

			// Runs on every call, so the child always carries the parent's current dossier and
			// step.
			includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value,true,false);

			includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentStep.Value,true,false);

			// Hook order: after binding, before element setup, table container setup, then after
			// element setup.
			includeElement.IncludedController.OnAfterModelBinds();

			includeElement.IncludedController.OnBeforeInitializeElements();

			includeElement.IncludedController.InitializeBuyerDossierFirstStepTableContainerElement();

			includeElement.IncludedController.OnAfterInitializeElements();
        }

      	protected virtual void InitIncludeModel(MVCViewInclude<BuyerDossierEditFirstStepController,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditFirstStepModel,AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel> includeElement)
        {
        }
    }
    /// <summary>
	/// Inherited class
	/// </summary>
	public class BuyerDossierWorkAreaBuyerDossierGeneralInformationModelCreator:
		BuyerDossierWorkAreaBuyerDossierGeneralInformationModelCreatorGenerated
	{
		/// <summary>
		/// Forwards the parent model to the base constructor and adds nothing else.
		/// </summary>
		public BuyerDossierWorkAreaBuyerDossierGeneralInformationModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel parentModel)
            : base(parentModel)
        {
        }
	}
}
