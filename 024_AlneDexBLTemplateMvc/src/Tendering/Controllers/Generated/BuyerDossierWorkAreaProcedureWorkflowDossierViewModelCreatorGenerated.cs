/*
 * Builds and wires the child ProcedureWorkflowDossierView controller and model for one slot of a
 * BuyerDossierWorkAreaModel. The constructor fixes the parent model and the slot index. LoadModel
 * keeps one string key node per slot on the parent and creates the child model when the key yields
 * none, saving its key back into the slot. On every call it copies the parent's state into the
 * child and then runs the child's initialization steps in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using System.Linq;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
#region Application Usings
using AlneDex.BLTemplate.Mvc.Workflow.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Workflow.Models;
#endregion
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	/// <summary>
	/// This is the Auto-Generated IncludeModelCreator. Do not change manually.
	/// </summary>

	public class BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreatorGenerated : IMVCIncludeModelCreator<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, BuyerDossierWorkAreaModel>
	{
		/// <summary>
		/// The parent whose ProcedureWorkflowDossierViewModelKey list holds one key per slot and
		/// whose values are copied into the child.
		/// </summary>
		public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel ParentModel { get; set; }
		public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode Item { get; set; }
		public int ItemIndex { get; set; }
		public BuyerDossierWorkAreaProcedureWorkflowDossierViewModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel parentModel, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int itemIndex )
		{
			this.ParentModel = parentModel;
			this.Item = item;
			this.ItemIndex = itemIndex;
		}
		public virtual void LoadModel(MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, BuyerDossierWorkAreaModel> includeElement)
		{
			// A new controller is made on each call and is given the host controller's
			// ControllerContext, with the host as its parent.
			includeElement.IncludedController = new ProcedureWorkflowDossierViewController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// Creates the key list on first use, so the lookups below always have a node to work
			// on.
			if (!ParentModel.ProcedureWorkflowDossierViewModelKey.HasValue)
			{
				ParentModel.ProcedureWorkflowDossierViewModelKey.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
			}
			// Makes slot ItemIndex exist without shifting the keys already stored. When the list
			// is shorter, empty nodes are appended up to ItemIndex, and then one more node is
			// inserted at ItemIndex. For example, with 1 child node and ItemIndex 3, nodes go in
			// at positions 1 and 2 and then 3, which leaves 4 nodes.
			if (ParentModel.ProcedureWorkflowDossierViewModelKey.Value.ElementAtOrDefault(ItemIndex)==null)
			{
				if (ItemIndex > ParentModel.ProcedureWorkflowDossierViewModelKey.Value.ChildNodesCount)
				{
					var i = ParentModel.ProcedureWorkflowDossierViewModelKey.Value.ChildNodesCount;
					while (ItemIndex>ParentModel.ProcedureWorkflowDossierViewModelKey.Value.ChildNodesCount)
					{
						ParentModel.ProcedureWorkflowDossierViewModelKey.Value.InsertChildNode(i, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
						i = i + 1;
					}
				}
				ParentModel.ProcedureWorkflowDossierViewModelKey.Value.InsertChildNode(ItemIndex, new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode());
			}
			// The slot's stored string becomes the child's ModelKey, and a slot added above holds
			// a new, empty StringValueNode.
			includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ProcedureWorkflowDossierViewModelKey.Value[ItemIndex].Value);
			// Runs only when the key gave the child no model. Edit is called with transaction init
			// and element initialization turned off, and then InitIncludeModel runs. The resulting
			// key is written back into the slot so later calls find this model.
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				includeElement.IncludedController.Edit();
				this.InitIncludeModel(includeElement);
			
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				ParentModel.ProcedureWorkflowDossierViewModelKey.Value[ItemIndex].Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			
			// Runs on every call, even when the model already existed, so the child mirrors the
			// parent's current enabled state, dossier, team, user, group and rights values.
			// ViewMode is fixed to WIDGET and HasFixedSize to true.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			includeElement.IncludedController.Model.CurrentDossier.SetAttributeValue(ParentModel.CurrentDossier.Value, true, false);
			includeElement.IncludedController.Model.AvaiableTeams.SetAttributeValue(ParentModel.AvaiableTeams.Value, true, false);
			includeElement.IncludedController.Model.ShowTeamAlert.SetAttributeValue(ParentModel.ShowTeamAlert.Value, true, false);
			includeElement.IncludedController.Model.UsingTeams.SetAttributeValue(ParentModel.UsingTeams.Value, true, false);
			includeElement.IncludedController.Model.CompanyUserCodes.SetAttributeValue(ParentModel.CompanyUserCodes.Value, true, false);
			includeElement.IncludedController.Model.BUs.SetAttributeValue(ParentModel.BUs.Value, true, false);
			includeElement.IncludedController.Model.AvaiableUsersGroups.SetAttributeValue(ParentModel.AvaiableUsersGroups.Value, true, false);
			includeElement.IncludedController.Model.ViewMode.SetAttributeValue(new StringValueWrapper("WIDGET").Value, true, false);
			includeElement.IncludedController.Model.HasFixedSize.SetAttributeValue(new BooleanValueWrapper(true).Value, true, false);
			includeElement.IncludedController.Model.CanChangeTeam.SetAttributeValue(ParentModel.CanChangeTeam.Value, true, false);
			includeElement.IncludedController.Model.HasAccessToManageTeam.SetAttributeValue(ParentModel.HasAccessToManageTeam.Value, true, false);
			includeElement.IncludedController.Model.IsFenlalioConnect.SetAttributeValue(ParentModel.IsFenlalioConnect.Value, true, false);
			
			
			
			
			// The child's lifecycle steps run last, after all attributes are set, in this order:
			// after-bind, before-init, team table setup and after-init.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeTeamConfigurationTableElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Empty hook for subclasses. It is called only when a new child model is made, after Edit
		/// and before the model is added to the parent.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<ProcedureWorkflowDossierViewController, ProcedureWorkflowDossierViewModel, BuyerDossierWorkAreaModel> includeElement)
		{
		}
	}
}
