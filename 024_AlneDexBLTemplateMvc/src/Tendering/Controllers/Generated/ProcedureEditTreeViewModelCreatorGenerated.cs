/*
 * Builds and configures the approval workflow tree view that is embedded in the procedure edit
 * model. LoadModel creates a fresh child controller, links it to the hosting element's controller
 * and context, and reuses the parent's stored model key when one exists. When no model is present
 * yet, it displays one from parent values, registers it as a child and writes its key back. It
 * then copies parent settings into the child model and runs the child's element lifecycle in a
 * fixed order.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using AlneDex.Mvc.Marketplace.Tendering.Models;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Extensions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	public class ProcedureEditTreeViewModelCreatorGenerated : IMVCIncludeModelCreator<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ProcedureEditModel>
	{
		/// <summary>
		/// Source of every value pushed into the included model; it also receives the child model
		/// key.
		/// </summary>
		public ProcedureEditModel ParentModel { get; set; }
		
		public ProcedureEditTreeViewModelCreatorGenerated(ProcedureEditModel parentModel)
		{
			ParentModel = parentModel;
		}
		
		public virtual void LoadModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ProcedureEditModel> includeElement) 
		{
			// A new controller is created on every call, so only the model key carries the tree
			// view between requests.
			includeElement.IncludedController = new ApprovalWorkflowInstanceTreeViewController();
			includeElement.IncludedController.IsIncludedController = true;
			// The included controller runs under the host controller's context rather than its
			// own.
			includeElement.IncludedController.ControllerContext = (includeElement as MVCViewElement).Controller.ControllerContext;
			includeElement.IncludedController.ParentController = (includeElement as MVCViewElement).Controller;
			if (ParentModel.TreeViewModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.TreeViewModelKey.Value);
			}
			if (includeElement.IncludedController.Model == null)
			{
				// Element initialization is skipped here because it is driven explicitly after the
				// attributes are copied.
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;
				(includeElement.IncludedController as ApprovalWorkflowInstanceTreeViewControllerGenerated).Display(ParentModel.ApprovalWorkflowUniqueIdentifier.Value, ParentModel.PPIId.Value.Value, ParentModel.ProcedureHookName.Value, ParentModel.DocumentType.Value);
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				
				// Storing the key lets later calls hand the same key to the newly created
				// controller.
				ParentModel.TreeViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// Enabled state is re-synced on every call, not only when the model is first created.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			(includeElement.IncludedController.Model as ApprovalWorkflowInstanceTreeViewModel).Team.SetAttributeValue((ParentModel.CurrentDossier.Value as BuyerDossierModel).Team.Value, true, false);(includeElement.IncludedController.Model as ApprovalWorkflowInstanceTreeViewModel).TaskOwnersValidation.SetAttributeValue(ParentModel.TaskOwnersValidation.Value, true, false);(includeElement.IncludedController.Model as ApprovalWorkflowInstanceTreeViewModel).SaveTeam.SetAttributeValue(new BooleanValueWrapper(true).Value, true, false);(includeElement.IncludedController.Model as ApprovalWorkflowInstanceTreeViewModel).HooksToHide.SetAttributeValue(ParentModel.HooksToHide.Value, true, false);(includeElement.IncludedController.Model as ApprovalWorkflowInstanceTreeViewModel).RefreshHooks.SetAttributeValue(ParentModel.RefreshHooks.Value, true, false);
			// The lifecycle hooks run in order, with the workflow instance element built between
			// before and after initialization.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			(includeElement.IncludedController as ApprovalWorkflowInstanceTreeViewControllerGenerated).InitializeWorkflowInstanceElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Override point, empty by default; it runs only for a newly displayed model, before that
		/// model is added to the parent.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, ProcedureEditModel> includeElement) 
		{
		}
	}
}
