/*
 * Builds the auction widget as a child of the opportunity grids model by creating a
 * WidgetAuctionController that runs inside the parent controller's request. LoadModel gives the
 * child the parent's controller context and any auction model key the parent already holds. When
 * the child has no model, it calls Index with the parent's dossier identifier, current step and
 * contract notice identifier, registers the model on the parent and stores its key there. It then
 * runs the child's hooks around initializing the auctions container element; the second class adds
 * only a constructor.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Web.Mvc.Html;
using System.Web.Routing;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.ReferenceData.Mvc.Resources;


//	Mvc lib
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models.Validators;
//	Mvc comm lib

using Fenlalio.ReferenceData.Services.Contracts;




using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Attributes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Grid;
using Fenlalio.Translator.Services.Contracts;
 
using Fenlalio.CommonLibrary.MvcLib.Models.Validators;
using Fenlalio.CommonLibrary.MvcLib.Views;

using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

	

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class OpportunityWorkAreaSpecificAreaGridsWidgetAuctionModelCreatorGenerated :IMVCIncludeModelCreator<WidgetAuctionController, WidgetAuctionModel,OpportunityWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Supplies the identifiers and current step passed to Index and keeps the child's model
        /// key across loads.
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsModel ParentModel { get; set; }
        public OpportunityWorkAreaSpecificAreaGridsWidgetAuctionModelCreatorGenerated(OpportunityWorkAreaSpecificAreaGridsModel parentModel)
        {
            ParentModel = parentModel;
        }
        /// <summary>
        /// Each call builds a new child controller, so ParentModel is the only state shared between
        /// loads.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<WidgetAuctionController, WidgetAuctionModel, OpportunityWorkAreaSpecificAreaGridsModel> includeElement)
		{
            includeElement.IncludedController = new WidgetAuctionController();
            includeElement.IncludedController.IsIncludedController = true;
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            // The ParentController link plus the shared ControllerContext tie the child to the
            // request of the controller that renders the include.
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // The key goes to the child before its Model is tested, so a key stored on an earlier
            // load is already set.
            if(ParentModel.WidgetAuctionModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper( ParentModel.WidgetAuctionModelKey.Value);
            }
            if(includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                // Element setup is deferred: InitializeWidgetAuctionsContainerElement is called
                // below, after OnBeforeInitializeElements.
                includeElement.IncludedController.AvoidInitializingElements = true;
                // Positional arguments: the dossier identifier first, the current step fifth, the
                // contract notice identifier eighth; the remaining slots get null or false, and
                // the last gets a null request type.
                includeElement.IncludedController.Index(ParentModel.CurrentDossierUniqueIdentifier, null, null, false, ParentModel.CurrentStep.Value, false, false, ParentModel.CurrentContractNoticeUniqueIdentifier, null, default(AlneDex.Services.Marketplace.Contracts.Tendering.RequestTypeDataContract?));
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // The ClientId prefix keeps the child's element names separate from the parent
                // page's elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				
				// Storing the key on the parent makes it available to the HasValue check on the
				// next load.
				ParentModel.WidgetAuctionModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// This block runs on every load, even when no new model was built, and keeps the hook
			// order bind, before init, container element, after init.
			includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetAuctionsContainerElement();
            
            includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		
		/// <summary>
		/// Empty hook, reached only after Index has built a new model and before that model joins
		/// the parent.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetAuctionController, WidgetAuctionModel, OpportunityWorkAreaSpecificAreaGridsModel> includeElement)
		{
		}
		
	}
	public class OpportunityWorkAreaSpecificAreaGridsWidgetAuctionModelCreator : OpportunityWorkAreaSpecificAreaGridsWidgetAuctionModelCreatorGenerated
    {
        public OpportunityWorkAreaSpecificAreaGridsWidgetAuctionModelCreator(OpportunityWorkAreaSpecificAreaGridsModel parentModel):base(parentModel){}
	}
}
