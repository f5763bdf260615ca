/*
 * Builds the workflow dossier view controller embedded in a procedure-edit page and feeds it the
 * parent's dossier, team and user data. LoadModel makes a new child controller linked to the
 * parent. It reuses a model through a key stored on the parent model, or creates one and registers
 * it as a child. It then copies attributes from the parent and runs the child's hooks. How the
 * model is created depends on the parent's perspective, and only the team configuration table
 * element is initialized.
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
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated 
{
    public class ProcedureEditProcedureWorkflowDossierViewModelCreatorGenerated : IMVCIncludeModelCreator<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, ProcedureEditModel> {
  
  		/// <summary>
  		/// Source of the perspective, request UID, dossier, team and user values; it must be set
  		/// before LoadModel runs.
  		/// </summary>
  		public ProcedureEditModel ParentModel { get; set; }
  
        public ProcedureEditProcedureWorkflowDossierViewModelCreatorGenerated(ProcedureEditModel parentModel){
            ParentModel = parentModel;
        }
    	
    	virtual public void LoadModel(MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, ProcedureEditModel> includeElement){
            includeElement.IncludedController = new ProcedureWorkflowDossierViewController();
            includeElement.IncludedController.IsIncludedController = true; 
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController = includeElement.Controller;
            if (ParentModel.ProcedureWorkflowDossierViewModelKey.HasValue){
                includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ProcedureWorkflowDossierViewModelKey.Value);
            }
            if (includeElement.IncludedController.Model == null) {
                includeElement.IncludedController.AvoidCallingInitTransaction = true;				
                includeElement.IncludedController.AvoidInitializingElements = true;
                // In the ViewProcedure perspective the model is created by View with the parent's
                // procedure request UID. Every other perspective, including a null one for which
                // Equals returns false, goes through Edit with no arguments.
                if (Equals(ParentModel.CurrentPerspective, ProcedureEditPerspectiveEnum.ViewProcedure)) {	        
                    var viewResult = includeElement.IncludedController.View(ParentModel.ProcedureRequestUID.Value);
                } else {
                    var viewResult = includeElement.IncludedController.Edit();
                }
                // After either branch the new model is registered under the parent and prefixed
                // with the include's client id. Its key is stored so the key check above can pass
                // it back on later calls.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                ParentModel.ProcedureWorkflowDossierViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
            // Copied on every call, whether the model is new or reused: the parent's dossier,
            // team, user, company, business unit and group data plus its team permissions.
            includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;            
            includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value, true);            
			includeElement.IncludedController.Model.DossierTeam.SetAttributeValue(ParentModel.DossierTeam.Value, true);
			includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue(ParentModel.AvailableTeams.Value, true);
			includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(ParentModel.ShowTeamAlert.Value, true);
			includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(ParentModel.UsingTeams.Value, true);
			includeElement.IncludedController.Model.Users.SetAttributeValue(ParentModel.Users.Value, true);
			includeElement.IncludedController.Model.Companies.SetAttributeValue(ParentModel.Companies.Value, true);
			includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(ParentModel.CompanyUserCodes.Value, true);
			includeElement.IncludedController.Model.BUs.SetAttributeValue(ParentModel.BUs.Value, true);
			includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue(ParentModel.AvaiableUsersGroups.Value, true);
			// ViewMode and CanChangeTeam get fixed values, "EDIT" and true, on every call whatever
			// the perspective. HasAccessToManageTeam and IsEditable are the ones taken from the
			// parent.
			includeElement.IncludedController.Model.ViewMode.SetAttributeValue(new StringValueWrapper("EDIT").Value, true);
			includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue(new BooleanValueWrapper(true).Value, true);
			includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue(ParentModel.HasAccessToManageTeam.Value, true);
			includeElement.IncludedController.Model.IsEditable.SetAttributeValue(ParentModel.IsTeamEditable.Value, true);					
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            // Only the team configuration table element is initialized between the before-init and
            // after-init hooks.
            includeElement.IncludedController.InitializeTeamConfigurationTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
    	}
    	protected virtual void InitIncludeModel(MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, ProcedureEditModel> includeElement){	
    	}
    }

    /// <summary>
    /// Adds nothing to the base class.
    /// </summary>
    public class ProcedureEditProcedureWorkflowDossierViewModelCreator : ProcedureEditProcedureWorkflowDossierViewModelCreatorGenerated {

        public ProcedureEditProcedureWorkflowDossierViewModelCreator(ProcedureEditModel parentModel) : base(parentModel) {}
    }
}
