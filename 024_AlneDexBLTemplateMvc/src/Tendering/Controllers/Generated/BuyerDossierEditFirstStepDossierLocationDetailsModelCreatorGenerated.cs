/*
 * Sets up an included location-editing sub-controller inside the buyer dossier first-step page.
 * LoadModel creates a LocationEditInMarketplaceController that shares the parent's controller
 * context and passes it the parent's stored model key, if there is one. If the sub-controller then
 * has no model, it builds one through View(null), adds it to the parent as a child and saves its
 * key on the parent. It then copies the parent's enabled flag and main location into the sub-model
 * and runs the sub-controller's bind and element hooks in a fixed order.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Common.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Expressions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.References;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Common.Controllers;
using AlneDex.Mvc.Marketplace.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModel;
using Fenlalio.Translator.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// depends on:
    /// 
    /// DossierMainLocation
    /// </summary>
    public class BuyerDossierEditFirstStepDossierLocationDetailsModelCreatorGenerated : IMVCIncludeModelCreator<LocationEditInMarketplaceController, LocationEditInMarketplaceModel, BuyerDossierEditFirstStepModel>
    {     public BuyerDossierEditFirstStepModel ParentModel {get;set;}
     /// <summary>
     /// ParentModel is used without a null check in LoadModel, so a null parentModel fails there
     /// and not here.
     /// </summary>
     public BuyerDossierEditFirstStepDossierLocationDetailsModelCreatorGenerated(BuyerDossierEditFirstStepModel parentModel)
     {
	     ParentModel=parentModel;
     }

     public virtual void LoadModel(MVCViewInclude<LocationEditInMarketplaceController, LocationEditInMarketplaceModel, BuyerDossierEditFirstStepModel> includeElement)
     {
		//Init Sub Controller
		includeElement.IncludedController=new LocationEditInMarketplaceController();
		 // Sharing the parent's context and setting a parent reference lets the sub-controller run
		 // inside the parent's request.
		 includeElement.IncludedController.IsIncludedController = true;
		 includeElement.IncludedController.ControllerContext=includeElement.Controller.ControllerContext;
		 includeElement.IncludedController.ParentController=includeElement.Controller;
		 

		// The key is only passed when an earlier call has stored one on the parent.
		if(ParentModel.DossierLocationDetailsModelKey.HasValue)
        {
		   includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.DossierLocationDetailsModelKey.Value);
         }
	     
	 	// A missing model means no key was passed or the key found nothing, so a new model is
	 	// built.
	 	if(includeElement.IncludedController.Model == null)        
        {
	     //Model not loaded
	     //We should not call initTransaction because it will cause subController to be in a new transaction, which is not true
	     includeElement.IncludedController.AvoidCallingInitTransaction = true;
		 // Element initialization is skipped here because the steps at the end of this method run
		 // it.
		 includeElement.IncludedController.AvoidInitializingElements = true;
		 
        	((LocationEditInMarketplaceControllerGenerated)includeElement.IncludedController).View(null);


		// Runs after View has built the model but before it is added to the parent or given a
		// prefix and key.
		InitIncludeModel(includeElement);

	     //Add To ParentModel
		 ParentModel.AddChildModel(includeElement.IncludedController.Model);
        // Set ViewElementsPrefix on loaded model
        includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
        //Set ModelKey			
		ParentModel.DossierLocationDetailsModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
         }

		 //Set Model.IsEnabled
		 includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
		 
		 

		
		((AlneDex.Mvc.Marketplace.Common.Models.Generated.LocationEditInMarketplaceModelGenerated)includeElement.IncludedController.Model).CurrentLocation.SetAttributeValue(ParentModel.DossierMainLocation.Value, setDefaultValue: true, ignoreBuilder: false);
		// Main location and enabled flag are set before the bind and element hooks, so those hooks
		// see the parent's current values.
		includeElement.IncludedController.OnAfterModelBinds();
		
		includeElement.IncludedController.OnBeforeInitializeElements();
		((LocationEditInMarketplaceControllerGenerated)includeElement.IncludedController).InitializeContentTableElement();
		includeElement.IncludedController.OnAfterInitializeElements();
     }
     
	/// <summary>
	/// Empty hook, called only when a new sub-model is built.
	/// </summary>
	protected virtual void InitIncludeModel(MVCViewInclude<LocationEditInMarketplaceController, LocationEditInMarketplaceModel, BuyerDossierEditFirstStepModel> includeElement)
	{

	}
	
    }
}
