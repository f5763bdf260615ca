/*
 * Creates an included workflow-dossier view controller and its model inside an opportunity-dossier
 * model, and keeps the two in step. The creator holds the parent model. LoadModel builds a fresh
 * included controller on each call and attaches it to the host controller. It restores the child's
 * model key from the parent, or runs Edit to make a model when none exists and records its key
 * back on the parent. It then copies parent values into the child, forces EDIT view mode and runs
 * the element initialization hooks in a fixed order.
 */
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BusinessItemLibrary.MVC.Controllers;
using AlneDex.BusinessItemLibrary.MVC.Models;
using AlneDex.Mvc.Marketplace.Catalog.Controllers;
using AlneDex.Mvc.Marketplace;
using AlneDex.Services.ReferenceData.Contracts;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
/// <summary>
/// Generated creator whose LoadModel can be overridden. Extra setup for a newly created child model
/// goes in InitIncludeModel.
/// </summary>
public class OpportunityDossierFromScratchProcedureWorkflowDossierViewModelCreatorGenerated : Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel , AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel>
{
       /// <summary>
       /// Supplies the child's stored key and the values copied into it, and receives the new child
       /// model and its key.
       /// </summary>
       public AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel ParentModel { get; set; }

       public OpportunityDossierFromScratchProcedureWorkflowDossierViewModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel parentModel )
       {
          ParentModel = parentModel;
       }

       /// <summary>
       /// Every call builds a new controller. The only link back to an earlier child model is
       /// ParentModel.ProcedureWorkflowDossierViewModelKey.
       /// </summary>
       public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude< ProcedureWorkflowDossierViewController ,ProcedureWorkflowDossierViewModel,AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel> includeElement)
       {
	       
        includeElement.IncludedController = new AlneDex.BLTemplate.Mvc.Workflow.Controllers.ProcedureWorkflowDossierViewController( );
   
        includeElement.IncludedController.IsIncludedController = true;
        // The child reuses the host's ControllerContext and records the host as its parent, so it
        // runs as part of the host's request.
        includeElement.IncludedController.ControllerContext =  includeElement.Controller.ControllerContext;
        includeElement.IncludedController.ParentController = includeElement.Controller;
	     			// Set Model Key.
	     			if (  ParentModel.ProcedureWorkflowDossierViewModelKey.HasValue  )
	     			{
	     			// The key is set only when the parent holds one. On the first load none
	     			// exists, so the null-model branch below makes a model.
	     			includeElement.IncludedController.ModelKey = new  Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper( ParentModel.ProcedureWorkflowDossierViewModelKey.Value  );
	     		    }
	

     			// Edit runs with its init transaction and element initialization turned off. The
     			// elements are initialized instead by the hook calls at the end of this method.
     			if(includeElement.IncludedController.Model == null)
     			{		  	    
     				// Call edit only on empty model.
     			    includeElement.IncludedController.AvoidCallingInitTransaction = true;
                   	
                   	includeElement.IncludedController.AvoidInitializingElements = true;
                   	includeElement.IncludedController.Edit();
                   	
		            // Init Model
		            InitIncludeModel(includeElement);
                  	
                  	// Add Model
                  	ParentModel.AddChildModel(includeElement.IncludedController.Model);
                  	
			        // Sets the child's element prefix to the include's client id.
			        includeElement.IncludedController.Model.ViewElementsPrefix.Value =  includeElement.ClientId ;
					// Saves the new key on the parent so the next call takes the key-restoring
					// path above instead of creating another model.
					ParentModel.ProcedureWorkflowDossierViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
     			}
		
            
            // This and the lines below run on both paths, so the child always follows the parent's
            // current enabled state and values.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;                        
            		            			 
					// The parent's OpportunityDossier becomes the child's CurrentDossier. The
					// other attributes keep the same names on both models.
					includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue( ParentModel.OpportunityDossier.Value,true,false);						
					includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue( ParentModel.AvaiableTeams.Value,true,false);						
					includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue( ParentModel.ShowTeamAlert.Value,true,false);						
					includeElement.IncludedController.Model.UsingTeams.SetAttributeValue( ParentModel.UsingTeams.Value,true,false);						
					includeElement.IncludedController.Model.Users.SetAttributeValue( ParentModel.Users.Value,true,false);						
					includeElement.IncludedController.Model.Companies.SetAttributeValue( ParentModel.Companies.Value,true,false);						
					includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue( ParentModel.CompanyUserCodes.Value,true,false);						
					includeElement.IncludedController.Model.BUs.SetAttributeValue( ParentModel.BUs.Value,true,false);						
					includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue( ParentModel.AvaiableUsersGroups.Value,true,false);			
			
					// The included view is always shown in EDIT mode, whatever the parent's state.
					includeElement.IncludedController.Model.ViewMode.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("EDIT").Value,true,false);
						
     // Fill custom stuff after model was created
     // Init Bindings  
	  		includeElement.IncludedController.OnAfterModelBinds();
     		        // The hooks run in this order: after model binds, before element
     		        // initialization, team configuration table setup, then after element
     		        // initialization.
     		        includeElement.IncludedController.OnBeforeInitializeElements();
      
      includeElement.IncludedController.InitializeTeamConfigurationTableElement();
			
      includeElement.IncludedController.
      OnAfterInitializeElements();
}


   /// <summary>
  /// Runs additional initialization after include was initialized.
  /// </summary>
  protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude< ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel> includeElement )
  {
  
  }
     }

/// <summary>
/// Adds nothing to the generated creator. Its constructor only passes the parent model to the base
/// class.
/// </summary>
public class OpportunityDossierFromScratchProcedureWorkflowDossierViewModelCreator :OpportunityDossierFromScratchProcedureWorkflowDossierViewModelCreatorGenerated
{

       public OpportunityDossierFromScratchProcedureWorkflowDossierViewModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.OpportunityDossierFromScratchModel parentModel) :base(parentModel)
       {
       }
}

}
