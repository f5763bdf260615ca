/*
 * Builds the procedure workflow view as an included child of the buyer work area, one include per
 * region item. LoadModel creates a new ProcedureWorkflowViewController that shares the parent's
 * controller context. The parent keeps a list of model keys indexed by item index, and that list
 * is how each include finds its model again on later loads. A model is created only when the key
 * finds none; parent values are then pushed down and the child's lifecycle hooks run in a fixed
 * order.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using Fenlalio.CommonLibrary.MvcLib.Repositories;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
     public class BuyerWorkAreaProcedureWorkflowViewModelCreatorGenerated: IMVCIncludeModelCreator<ProcedureWorkflowViewController, ProcedureWorkflowViewModel, BuyerWorkAreaModel> 
    {

        public BuyerWorkAreaModel ParentModel {get; set;}
        public StepMetaDataRegionModelValueNode Item {get; set;}
        /// <summary>
        /// Slot of this include's key in the parent's ProcedureWorkflowViewModelKey list; two items
        /// given the same index read and write the same slot.
        /// </summary>
        public int ItemIndex {get; set;}
        
        public BuyerWorkAreaProcedureWorkflowViewModelCreatorGenerated(BuyerWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex){
            this.ParentModel=parentModel;
            this.Item=item;
            this.ItemIndex=itemIndex;
        }

        /// <summary>
        /// The controller object is new on every call, so the key stored in the parent is the only
        /// link between loads.
        /// </summary>
        public virtual void LoadModel(MVCViewInclude<ProcedureWorkflowViewController, ProcedureWorkflowViewModel, BuyerWorkAreaModel> includeElement){
            includeElement.IncludedController=new ProcedureWorkflowViewController();
            
            includeElement.IncludedController.IsIncludedController=true;
            includeElement.IncludedController.ControllerContext=includeElement.Controller.ControllerContext;
            includeElement.IncludedController.ParentController=includeElement.Controller;
            
            if(!(this.ParentModel.ProcedureWorkflowViewModelKey.HasValue))
            {
                this.ParentModel.ProcedureWorkflowViewModelKey.Value=new NodeBase<StringValueNode>();
            }
            // When no key sits at ItemIndex, the list is padded with empty keys up to that index
            // and one more is inserted at it. Example: ItemIndex 3 with one key inserts at 1 and
            // 2, leaving three, then inserts at 3, leaving four.
            if(this.ParentModel.ProcedureWorkflowViewModelKey.Value.ElementAtOrDefault(this.ItemIndex)==null)
            {
                if(this.ItemIndex>this.ParentModel.ProcedureWorkflowViewModelKey.Value.ChildNodesCount)
                {
                    var childCount=this.ParentModel.ProcedureWorkflowViewModelKey.Value.ChildNodesCount;
                    while(this.ItemIndex>this.ParentModel.ProcedureWorkflowViewModelKey.Value.ChildNodesCount)
                    {
                        this.ParentModel.ProcedureWorkflowViewModelKey.Value.InsertChildNode(childCount, new StringValueNode());
                        childCount+= 1;
                    }
                }
                this.ParentModel.ProcedureWorkflowViewModelKey.Value.InsertChildNode(this.ItemIndex, new StringValueNode());
            }
            includeElement.IncludedController.ModelKey=new StringValueWrapper(this.ParentModel.ProcedureWorkflowViewModelKey.Value[this.ItemIndex].Value);
            
            // A null Model means the key found nothing, so a new model is started through Edit
            // with the transaction and element setup suppressed, since the elements are
            // initialized explicitly at the end.
            if(includeElement.IncludedController.Model==null)
            {
                includeElement.IncludedController.AvoidCallingInitTransaction=true;
                includeElement.IncludedController.AvoidInitializingElements=true;
                includeElement.IncludedController.Edit(new BooleanValueWrapper(true).Value);
                InitIncludeModel(includeElement);
                
                this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
                includeElement.IncludedController.Model.ViewElementsPrefix.Value=includeElement.ClientId;
                // Writes the new model's key back into the slot, so the next load of this index
                // reuses that model instead of creating another.
                this.ParentModel.ProcedureWorkflowViewModelKey.Value[this.ItemIndex].Value= includeElement.IncludedController.Model.ModelKey.Value;
            }
            
            // These copies run on every load, not only on creation, so the child follows the
            // parent's current values; ViewMode and HasFixedSize are fixed for the widget form.
            includeElement.IncludedController.Model.IsEnabled=this.ParentModel.IsEnabled;
            includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(this.ParentModel.CurrentDossier.Value,true, false);
            includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue(this.ParentModel.AvaiableTeams.Value,true, false);
            includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(this.ParentModel.ShowTeamAlert.Value,true, false);
            includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(this.ParentModel.UsingTeams.Value,true, false);
            includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(this.ParentModel.CompanyUserCodes.Value,true, false);
            includeElement.IncludedController.Model.BUs.SetAttributeValue(this.ParentModel.BUs.Value,true, false);
            includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue(this.ParentModel.AvaiableUsersGroups.Value,true, false);
            includeElement.IncludedController.Model.ViewMode.SetAttributeValue(new StringValueWrapper("WIDGET").Value,true, false);
            includeElement.IncludedController.Model.HasFixedSize.SetAttributeValue(new BooleanValueWrapper(true).Value,true, false);
            includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue(this.ParentModel.CanChangeTeam.Value,true, false);
            includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue(this.ParentModel.HasAccessToManageTeam.Value,true, false);
            includeElement.IncludedController.Model.IsFenlalioConnect.SetAttributeValue(this.ParentModel.IsFenlalioConnect.Value,true, false);
            
            // The selected request must be a ProcedureRequestModelGenerated, or the cast throws.
            if(this.ParentModel.SelectedRequest.Value!=null)
            {
                includeElement.IncludedController.Model.IsFromConnect.SetAttributeValue(((ProcedureRequestModelGenerated)this.ParentModel.SelectedRequest.Value).IsFromConnect.Value,true, false);
            }
            
            // The hooks run after all copies so they see the parent's values; the team
            // configuration table is built between the before and after element hooks.
            includeElement.IncludedController.OnAfterModelBinds();
            includeElement.IncludedController.OnBeforeInitializeElements();
            
            includeElement.IncludedController.InitializeTeamConfigurationTableElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Empty by default; runs after Edit creates a model and before it is added to the parent.
        /// </summary>
        protected virtual void InitIncludeModel(MVCViewInclude<ProcedureWorkflowViewController, ProcedureWorkflowViewModel, BuyerWorkAreaModel> includeElement){
        }
    }
}
