/*
 * Builds the approval workflow tree view that is embedded in a buyer dossier edit page. LoadModel
 * creates a child controller bound to the parent's context. If that controller has no model, it
 * calls Display with values from ParentModel, adds the new model as a child and saves its key back
 * in ParentModel.TreeViewModelKey for later loads. On every call it then copies enabled state and
 * attributes from the parent and runs the child's element lifecycle in a fixed order.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated class. It is base class for BuyerDossierEditTreeViewModelCreator class. 
    /// </summary>
    public class BuyerDossierEditTreeViewModelCreatorGenerated : IMVCIncludeModelCreator<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel>

    {
		/// <summary>
		/// Supplies the Display arguments and copied attributes, and receives the child model and
		/// its key; its values are read without null checks.
		/// </summary>
		public AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel ParentModel { get; set; }
		
		public BuyerDossierEditTreeViewModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel parentModel)
		{
			ParentModel = parentModel; 
		}

		
        public virtual void LoadModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel> includeElement)
        {
			includeElement.IncludedController = new ApprovalWorkflowInstanceTreeViewController();
			includeElement.IncludedController.IsIncludedController = true;
            // The context and parent link are set before Display runs on the new controller.
            includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// Reuses the key saved by an earlier load; on the first load none is set.
			if (ParentModel.TreeViewModelKey.HasValue)
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.TreeViewModelKey.Value);
			// Creates and registers a model only when the child controller has none.
			if (includeElement.IncludedController.Model == null)
			{	
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true; // set true as we are calling it from LoadModel
				((ApprovalWorkflowInstanceTreeViewControllerGenerated)includeElement.IncludedController).Display(ParentModel.ApprovalWorkflowUniqueIdentifier.Value,ParentModel.PPIId.Value.Value,ParentModel.ProcedureHookName.Value,ParentModel.DocumentType.Value);
				// This override hook runs after Display creates the model and before the model is
				// added to the parent.
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);	
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Saving the key lets the next LoadModel pass it to the new controller near the
				// top of this method.
				ParentModel.TreeViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// This sits outside the branch, so enabled state and the attributes below are copied
			// from the parent on every load, with SaveTeam always set to false.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).Team.SetAttributeValue(ParentModel.CurrentDossier.Value.Team.Value,true, false);
			((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).TaskOwnersValidation.SetAttributeValue(ParentModel.TaskOwnersValidation.Value,true, false);
			((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).SaveTeam.SetAttributeValue(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false).Value,true, false);
			((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).HooksToHide.SetAttributeValue(ParentModel.HooksToHide.Value,true, false);
			((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).RefreshHooks.SetAttributeValue(ParentModel.RefreshHooks.Value,true, false);
			// The lifecycle hooks run after the attributes are copied, so they see the parent's
			// values.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			((ApprovalWorkflowInstanceTreeViewControllerGenerated)includeElement.IncludedController).InitializeWorkflowInstanceElement();
            includeElement.IncludedController.OnAfterInitializeElements();
        }		
		
		/// <summary>
		/// Empty by default; a subclass can override it to adjust the new model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<ApprovalWorkflowInstanceTreeViewController, ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierEditModel> includeElement)
        {
		}
		
	}
	
	

    
}
