/*
 * Builds and wires the approval workflow tree view embedded in the award edit page. LoadModel
 * creates a fresh ApprovalWorkflowInstanceTreeViewController and attaches it to the hosting
 * controller's context. If the included controller has no model, it builds one through Display and
 * saves that model's key back on AwardEditModel. It then pushes the parent's enabled state, team
 * and task owner validation into the child model on each load and runs the child's lifecycle hooks
 * in a fixed order. AwardEditAwardTreeViewModelCreator adds nothing beyond forwarding the parent
 * model.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public  class AwardEditAwardTreeViewModelCreatorGenerated  : IMVCIncludeModelCreator<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> 
    {
        /// <summary>
        /// Supplies the key, the workflow arguments and the shared values; the constructor does not
        /// check it, and LoadModel dereferences it, so a null parent fails on first use.
        /// </summary>
        public AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel ParentModel { get; set; }
        public AwardEditAwardTreeViewModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel parentModel)
        {
			ParentModel = parentModel;
        }

        public virtual void LoadModel(MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> includeElement)
        {
             // A new controller instance is created on each call, so the only state shown carrying
             // between loads is the parent's AwardTreeViewModelKey.
             includeElement.IncludedController  = new AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// Without a stored key the child's ModelKey is left unset.
			if (ParentModel.AwardTreeViewModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.AwardTreeViewModelKey.Value);
			}
			#region (Not used/Not Generated) Initializing Include Element


			if (includeElement.IncludedController.Model == null)
			{
				// This branch reads ApprovalWorkflowUniqueIdentifier, PPIId, ProcedureHookName and
				// DocumentType from the parent through Value, so they must be set before the child
				// model is first built.
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;

				((AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated.ApprovalWorkflowInstanceTreeViewControllerGenerated)includeElement.IncludedController).Display(ParentModel.ApprovalWorkflowUniqueIdentifier.Value, ParentModel.PPIId.Value.Value, ParentModel.ProcedureHookName.Value, ParentModel.DocumentType.Value);
				// Runs after Display, so an override sees the built model, and before that model
				// is registered with the parent.
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				// Ties the child's view element prefix to this include's ClientId.
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Writing the key back means a later load passes it to the new controller at the
				// stored-key check above.
				ParentModel.AwardTreeViewModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// These assignments run on every load, not only when the model is built, so the
			// parent's current enabled state, Team and TaskOwnersValidation reach the child each
			// time; SaveTeam is always set to false.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).Team.SetAttributeValue(ParentModel.Team.Value, true, false);
			((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).TaskOwnersValidation.SetAttributeValue(ParentModel.TaskOwnersValidation.Value, true, false);
			((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ApprovalWorkflowInstanceTreeViewModelGenerated)includeElement.IncludedController.Model).SaveTeam.SetAttributeValue(((Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool?>)(new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper (false))).Value, true, false);

			#endregion

			// The child's hooks run in this order: after model binds, before element
			// initialization, workflow element initialization, then after element initialization.
			includeElement.IncludedController.OnAfterModelBinds();
			
			includeElement.IncludedController.OnBeforeInitializeElements();

			((AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.Generated.ApprovalWorkflowInstanceTreeViewControllerGenerated)includeElement.IncludedController).InitializeWorkflowInstanceElement();
			includeElement.IncludedController.OnAfterInitializeElements();
      	}

		#region  (Not Generated) Custom Model Initializer

		/// <summary>
		/// Empty hook that an override can use to adjust a freshly built child model; LoadModel
		/// calls it only when the included controller had no model.
		/// </summary>
		protected virtual void InitIncludeModel(MVCViewInclude<AlneDex.Mvc.Marketplace.TenderingSupport.Controllers.ApprovalWorkflowInstanceTreeViewController, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ApprovalWorkflowInstanceTreeViewModel, AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel> includeElement)
        {
        }
        #endregion

    }
    /// <summary>
    /// Adds no members beyond forwarding the parent model, so overrides of LoadModel or
    /// InitIncludeModel go in this type.
    /// </summary>
    public class AwardEditAwardTreeViewModelCreator : AwardEditAwardTreeViewModelCreatorGenerated
    { 
        public AwardEditAwardTreeViewModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel parentModel) : base(parentModel) {}

    }
}
