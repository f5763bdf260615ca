/*
 * Embeds a procedure workflow dossier view into an opportunity dossier work area. LoadModel builds
 * a child controller tied to the parent controller's context and keeps one model key per item
 * position in a list on the parent model. It then looks up the child model through that key,
 * creating and registering it on first use. On every load it copies the parent's current values
 * into the child model before running the child's initialization hooks in a fixed order.
 */
using System.Transactions;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Services;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// One instance serves one included view; ItemIndex selects its slot in the parent's key list.
    /// </summary>
    public class OpportunityDossierWorkAreaProcedureWorkflowDossierViewModelCreatorGenerated : IMVCIncludeModelCreator<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, OpportunityDossierWorkAreaModel>
    {
        public OpportunityDossierWorkAreaModel ParentModel { get; set; }
        public StepMetaDataRegionModelValueNode Item { get; set; }
    	public int ItemIndex { get; set; }
    	
        public OpportunityDossierWorkAreaProcedureWorkflowDossierViewModelCreatorGenerated(OpportunityDossierWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex){
            ParentModel = parentModel;
            Item = item;
    		ItemIndex = itemIndex;
        }
        
        /// <summary>
        /// Each call creates a new controller, but the child model is found again through the
        /// stored key, so repeated loads reuse the same model.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, OpportunityDossierWorkAreaModel> includeElement)
        {
    
    		// The child controller shares the parent controller's context and keeps a reference
    		// back to it.
    		includeElement.IncludedController = new ProcedureWorkflowDossierViewController();
    		includeElement.IncludedController.IsIncludedController = true;
    		includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
    		includeElement.IncludedController.ParentController = includeElement.Controller;
    
            // The key list is created the first time any included view at any index loads.
            if(!ParentModel.ProcedureWorkflowDossierViewModelKey.HasValue){
            	ParentModel.ProcedureWorkflowDossierViewModelKey.Value = new NodeBase<StringValueNode>();
            }
            
            // The list is padded until ItemIndex is valid. With 2 keys and ItemIndex 4, nodes are
            // inserted at 2 and 3 and then at 4, which leaves 5 nodes.
            if(ParentModel.ProcedureWorkflowDossierViewModelKey.Value.ElementAtOrDefault(ItemIndex) == null){
    
            	if(ItemIndex > ParentModel.ProcedureWorkflowDossierViewModelKey.Value.ChildNodesCount){
     				int index = ParentModel.ProcedureWorkflowDossierViewModelKey.Value.ChildNodesCount;
            		while(ItemIndex > ParentModel.ProcedureWorkflowDossierViewModelKey.Value.ChildNodesCount){
            			ParentModel.ProcedureWorkflowDossierViewModelKey.Value.InsertChildNode(index, new StringValueNode());
            			index++;
            		}
            	}
            	ParentModel.ProcedureWorkflowDossierViewModelKey.Value.InsertChildNode(ItemIndex, new StringValueNode());
            }
            
            // A slot inserted just now holds a fresh StringValueNode whose key has not yet been
            // written back from a model.
            includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ProcedureWorkflowDossierViewModelKey.Value[ItemIndex].Value);
    
            // This branch runs only when the key resolves to no model, and it expects Edit or
            // InitIncludeModel to leave Model non-null, since later lines use it directly.
            if(includeElement.IncludedController.Model == null) { 
            	includeElement.IncludedController.AvoidCallingInitTransaction = true;
            	includeElement.IncludedController.AvoidInitializingElements = true;
    
            	includeElement.IncludedController.Edit();
                InitIncludeModel(includeElement);
    
                // The new model becomes a child of the parent model, and its view elements are
                // prefixed with the include's client id.
                ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
                // Writing the new model's key into the slot lets the next load at this index find
                // the same model instead of creating another.
                ParentModel.ProcedureWorkflowDossierViewModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
            }
    		
    		// These values are copied on every load, not only when the model is created, so the
    		// child follows the parent's current state.
    		includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
    		
    		includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value);
    		
    		includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue(ParentModel.AvaiableTeams.Value);
    		
    		includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(ParentModel.ShowTeamAlert.Value);
    		
    		includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(ParentModel.UsingTeams.Value);
    		
    		includeElement.IncludedController.Model.Users.SetAttributeValue(ParentModel.Users.Value);
    		
    		includeElement.IncludedController.Model.Companies.SetAttributeValue(ParentModel.Companies.Value);
    		
    		includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(ParentModel.CompanyUserCodes.Value);
    		
    		includeElement.IncludedController.Model.BUs.SetAttributeValue(ParentModel.BUs.Value);
    		
    		includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue(ParentModel.AvaiableUsersGroups.Value);
    		
    		includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue(ParentModel.CanChangeTeam.Value);
    		
    		// This is the only value not taken from the parent: the view mode is always set to the
    		// literal "WIDGET".
    		includeElement.IncludedController.Model.ViewMode.SetAttributeValue(new StringValueWrapper("WIDGET").Value);
    		
    		includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue(ParentModel.HasAccessToManageTeam.Value);
    		    		
    		// The hooks run after the attributes are copied, so they see the parent's values. The
    		// team configuration table is set up between the before- and after-initialize hooks.
    		includeElement.IncludedController.OnAfterModelBinds();		
    		includeElement.IncludedController.OnBeforeInitializeElements();
    		
    		includeElement.IncludedController.InitializeTeamConfigurationTableElement();
    		
    		includeElement.IncludedController.OnAfterInitializeElements();
        }
    
        /// <summary>
        /// Empty by default, and called only when a new model is created, after Edit and before the
        /// model is registered with the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, OpportunityDossierWorkAreaModel> includeElement)
        {
		}
    }
}
