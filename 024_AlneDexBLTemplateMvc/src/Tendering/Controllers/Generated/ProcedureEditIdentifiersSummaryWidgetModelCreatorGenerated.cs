/*
 * Builds the identifiers summary widget controller that a procedure-edit page embeds, and feeds it
 * the parent's request data. LoadModel makes a new child controller on each call and links it to
 * the parent. It reuses a model through a key stored on the parent model, or builds one and
 * registers it as a child. It then copies parent values into the child model and runs the child's
 * initialization hooks in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Tables;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Xml.Serialization;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public class ProcedureEditIdentifiersSummaryWidgetModelCreatorGenerated : IMVCIncludeModelCreator<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureEditModel> {
  
  		/// <summary>
  		/// Supplies the stored model key, request, step and enabled flag that LoadModel reads; it
  		/// must be set before LoadModel runs.
  		/// </summary>
  		public ProcedureEditModel ParentModel { get; set; }
  
        public ProcedureEditIdentifiersSummaryWidgetModelCreatorGenerated(ProcedureEditModel parentModel){
            ParentModel = parentModel;
        }
    	
    	virtual public void LoadModel(MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureEditModel> includeElement){
            includeElement.IncludedController = new IdentifiersSummaryWidgetController();
            includeElement.IncludedController.IsIncludedController = true; 
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            // A key saved on an earlier call is handed to the new controller; with no saved key,
            // ModelKey is left as the controller has it.
            if (ParentModel.IdentifiersSummaryWidgetModelKey.HasValue){
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.IdentifiersSummaryWidgetModelKey.Value);
            }
            // Runs only when Model is still null after the key step: the model is created through
            // View, registered under the parent, given the include's client id as prefix, and its
            // key saved on the parent for later calls.
            if (includeElement.IncludedController.Model == null) {
                includeElement.IncludedController.AvoidCallingInitTransaction = false;				
                includeElement.IncludedController.AvoidInitializingElements = true;
                var viewResult = includeElement.IncludedController.View(ParentModel.CurrentRequest.Value.UniqueIdentifier.Value, false);
                this.InitIncludeModel(includeElement);
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.IdentifiersSummaryWidgetModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // These run on every call, so a reused model still gets the parent's current values.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;            
            includeElement.IncludedController.Model.ShowSerialNumber.SetAttributeValue(ParentModel.CurrentRequestStep.Value.DisplaySerialNumber.Value, true);
			includeElement.IncludedController.Model.CurrentDocument.SetAttributeValue(ParentModel.CurrentRequest.Value, true);
			includeElement.IncludedController.Model.CurrentStep.SetAttributeValue(ParentModel.CurrentRequestStep.Value, true);					
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            // AvoidInitializingElements was set above, and the container element is initialized
            // here between the before-init and after-init hooks.
            includeElement.IncludedController.InitializeContainerElement();
            includeElement.IncludedController.OnAfterInitializeElements();
    	}
    	/// <summary>
    	/// Empty by default; called once in the first-time block, right after View and before the
    	/// model is registered.
    	/// </summary>
    	protected virtual void InitIncludeModel(MVCViewInclude<IdentifiersSummaryWidgetController, IdentifiersSummaryWidgetModel, ProcedureEditModel> includeElement){	
    	}
    }

    /// <summary>
    /// Adds nothing to the base class.
    /// </summary>
    public class ProcedureEditIdentifiersSummaryWidgetModelCreator : ProcedureEditIdentifiersSummaryWidgetModelCreatorGenerated {

        public ProcedureEditIdentifiersSummaryWidgetModelCreator(ProcedureEditModel parentModel) : base(parentModel) {}
    }
}
