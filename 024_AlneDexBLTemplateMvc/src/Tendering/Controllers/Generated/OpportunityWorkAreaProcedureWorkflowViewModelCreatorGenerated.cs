/*
 * Loads a ProcedureWorkflowViewController as a nested view inside an opportunity work area.
 * LoadModel wires the nested controller to the host controller's context. It keeps one model key
 * string per item index in the parent model, padding that list as needed. It reuses the stored
 * key, or creates a fresh child model and records its key. Then it copies shared parent values
 * into the child and runs the child's binding and element-initialization hooks in order.
 */
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Resources = AlneDex.BLTemplate.Mvc.Tendering.Resources;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// ParentModel and ItemIndex together select which slot of
	/// ParentModel.ProcedureWorkflowViewModelKey holds this include's model key.
	/// </summary>
	public class OpportunityWorkAreaProcedureWorkflowViewModelCreatorGenerated : IMVCIncludeModelCreator<ProcedureWorkflowViewController, ProcedureWorkflowViewModel, OpportunityWorkAreaModel>
	{
		public OpportunityWorkAreaModel ParentModel { get; set; }
		
		public StepMetaDataRegionModelValueNode Item { get; set; }
		public int ItemIndex { get; set; }
		
		public OpportunityWorkAreaProcedureWorkflowViewModelCreatorGenerated(OpportunityWorkAreaModel parentModel, StepMetaDataRegionModelValueNode item, int itemIndex)
		{
			ParentModel = parentModel;
			Item = item;
			ItemIndex = itemIndex;
		}
			
		public virtual  void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ProcedureWorkflowViewController, ProcedureWorkflowViewModel, OpportunityWorkAreaModel> includeElement)
		{
			// A new controller is built on each call, so its state comes only from the model key
			// and the parent values set below.
			includeElement.IncludedController = new ProcedureWorkflowViewController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
				
			// The key list is created lazily, so the first include for this parent starts it
			// empty.
			if (!ParentModel.ProcedureWorkflowViewModelKey.HasValue)
			{
				ParentModel.ProcedureWorkflowViewModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			}
			if (ParentModel.ProcedureWorkflowViewModelKey.Value.ElementAtOrDefault(ItemIndex) == null) {
				if(ItemIndex > ParentModel.ProcedureWorkflowViewModelKey.Value.ChildNodesCount) {
					var index = ParentModel.ProcedureWorkflowViewModelKey.Value.ChildNodesCount;
					while(ItemIndex > ParentModel.ProcedureWorkflowViewModelKey.Value.ChildNodesCount) {
						ParentModel.ProcedureWorkflowViewModelKey.Value.InsertChildNode(index, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
						index++;
					}
				}
				ParentModel.ProcedureWorkflowViewModelKey.Value.InsertChildNode(ItemIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
			}
			// Passing the stored key lets the controller find an existing model, so its Model is
			// non-null on later loads.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ProcedureWorkflowViewModelKey.Value[ItemIndex].Value);
			if (includeElement.IncludedController.Model == null)
			{
				// The child model is created in edit mode with the transaction and element setup
				// skipped, because element initialization runs explicitly at the end of this
				// method.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Edit(new BooleanValueWrapper(false).Value);
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Writing the new key back into the slot is what makes the next LoadModel reuse
				// this model instead of creating another.
				ParentModel.ProcedureWorkflowViewModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
				
			// These values are copied from the parent on every load, not only on creation, so
			// parent changes reach the child.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue( ParentModel.CurrentDossier.Value, true, false );
			
			includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue( ParentModel.AvaiableTeams.Value, true, false );
			includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue( ParentModel.ShowTeamAlert.Value, true, false );
			includeElement.IncludedController.Model.UsingTeams.SetAttributeValue( ParentModel.UsingTeams.Value, true, false );
			includeElement.IncludedController.Model.Users.SetAttributeValue( ParentModel.Users.Value, true, false );
			includeElement.IncludedController.Model.Companies.SetAttributeValue( ParentModel.Companies.Value, true, false );
			includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue( ParentModel.CompanyUserCodes.Value, true, false );
			includeElement.IncludedController.Model.BUs.SetAttributeValue( ParentModel.BUs.Value, true, false );
			includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue( ParentModel.AvaiableUsersGroups.Value, true, false );
			includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue( ParentModel.CanChangeTeam.Value, true, false );
			// The child is always put in the fixed "WIDGET" view mode.
			includeElement.IncludedController.Model.ViewMode.SetAttributeValue( new StringValueWrapper("WIDGET").Value, true, false );
			// The hook order matters: binding hook, pre-init hook, team table setup, then
			// post-init hook.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			
			includeElement.IncludedController.InitializeTeamConfigurationTableElement();
			
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		/// <summary>
		/// An override point that runs only when a child model has just been created, after Edit
		/// and before it is added to the parent. It does nothing by default.
		/// </summary>
		protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<ProcedureWorkflowViewController, ProcedureWorkflowViewModel, OpportunityWorkAreaModel> includeElement)
		{
		}
	}
}
