/*
 * Builds the contracts widget as a child of the opportunity grids model by creating a
 * WidgetContractsController that runs inside the parent controller's request. LoadModel hands the
 * child the parent's controller context and any model key the parent already stores. When the
 * child has no model, it builds one through Index and records the new model key on the parent.
 * Either way, it then runs the child's lifecycle hooks in a fixed order around initializing the
 * contracts container element. The second class only forwards the parent model to the base
 * constructor.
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
	public class OpportunityWorkAreaSpecificAreaGridsContractsDivWidgetModelCreatorGenerated :IMVCIncludeModelCreator<WidgetContractsController, WidgetContractsModel,OpportunityWorkAreaSpecificAreaGridsModel>
    {
        /// <summary>
        /// Shared with the child: it supplies the dossier and contract notice identifiers and
        /// stores the child's model key between loads.
        /// </summary>
        public OpportunityWorkAreaSpecificAreaGridsModel ParentModel { get; set; }
        public OpportunityWorkAreaSpecificAreaGridsContractsDivWidgetModelCreatorGenerated(OpportunityWorkAreaSpecificAreaGridsModel parentModel)
        {
            ParentModel = parentModel;
        }
        /// <summary>
        /// Runs the include once per load; each call replaces IncludedController with a fresh
        /// controller, so no state carries over except through ParentModel.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<WidgetContractsController, WidgetContractsModel, OpportunityWorkAreaSpecificAreaGridsModel> includeElement)
		{
            includeElement.IncludedController = new WidgetContractsController();
            includeElement.IncludedController.IsIncludedController = true;
            // Sharing the parent's ControllerContext lets the child use the same request and route
            // data instead of its own.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // The stored key is handed to the child before its Model is checked below, so a key
            // from an earlier load is in place first.
            if(ParentModel.ContractsDivWidgetModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper( ParentModel.ContractsDivWidgetModelKey.Value);
            }
            // Index, InitIncludeModel, parent registration and key storage run only when the child
            // has no model yet.
            if(includeElement.IncludedController.Model == null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;
                // Both flags are set before Index; the container element is initialized later in
                // this method, after OnBeforeInitializeElements.
                includeElement.IncludedController.AvoidInitializingElements = true;
                includeElement.IncludedController.Index(ParentModel.CurrentDossierUniqueIdentifier, ParentModel.CurrentContractNoticeUniqueIdentifier);
                InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                // Prefixing the child's view element names with the include's ClientId keeps them
                // apart from the parent's elements.
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				
				// Writing the key back lets a later load find the same key at the HasValue check
				// above.
				ParentModel.ContractsDivWidgetModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// These hooks run on every load, whether the model was just built or not, and in this
			// order: bind, before init, the container element, after init.
			includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            includeElement.IncludedController.InitializeWidgetContractsContainerElement();
            
            includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		
		/// <summary>
		/// Empty extension point, called only when a new model was built, after Index and before
		/// the model is added to the parent.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<WidgetContractsController, WidgetContractsModel, OpportunityWorkAreaSpecificAreaGridsModel> includeElement)
		{
		}
		
	}
	public class OpportunityWorkAreaSpecificAreaGridsContractsDivWidgetModelCreator : OpportunityWorkAreaSpecificAreaGridsContractsDivWidgetModelCreatorGenerated
    {
        public OpportunityWorkAreaSpecificAreaGridsContractsDivWidgetModelCreator(OpportunityWorkAreaSpecificAreaGridsModel parentModel):base(parentModel){}
	}
}
