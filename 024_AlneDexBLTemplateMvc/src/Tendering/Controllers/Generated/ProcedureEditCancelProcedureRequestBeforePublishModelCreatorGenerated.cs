/*
 * Embeds a CancelProcedureRequestBeforePublishController as a child of a ProcedureEdit parent, so
 * that the cancel-request model and its view elements live inside the procedure edit page. The
 * constructor keeps the parent model, and LoadModel reads from it and writes back to it. LoadModel
 * builds the child controller on the parent's controller context and restores the child's model
 * key from the parent when one is stored. When the child then has no model, it creates one through
 * Index, registers it under the parent and records its key. The element initialization hooks run
 * on every call, and InitIncludeModel is an empty extension point called once a new model exists.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class ProcedureEditCancelProcedureRequestBeforePublishModelCreatorGenerated : IMVCIncludeModelCreator<CancelProcedureRequestBeforePublishController,
		AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestBeforePublishModel, AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{
		
		public AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel ParentModel { get; set; }
		
		public ProcedureEditCancelProcedureRequestBeforePublishModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel parentModel)
		{
			ParentModel = parentModel;
		}
		
		public virtual void LoadModel(MVCViewInclude<CancelProcedureRequestBeforePublishController, AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestBeforePublishModel,
			AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> includeElement)
		{
			
			includeElement.IncludedController = new CancelProcedureRequestBeforePublishController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// A key saved by an earlier call lets the child controller find its existing model
			// instead of building a new one.
			if(ParentModel.CancelProcedureRequestBeforePublishModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.CancelProcedureRequestBeforePublishModelKey.Value);
			}
			
			if(includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				
				includeElement.IncludedController.AvoidInitializingElements = true;
				
				// Index receives the parent's view name, its model key and the current dossier's
				// annual purchasing plan flag, which seed the new child model.
				includeElement.IncludedController.Index("ProcedureEdit", ParentModel.ModelKey.Value, ParentModel.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan.Value);
				
				InitIncludeModel(includeElement);
				
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Writing the child's key back to the parent lets the next LoadModel take the
				// restore path instead of creating a second model.
				ParentModel.CancelProcedureRequestBeforePublishModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			
			// These hooks run in this order for new and restored models alike.
			includeElement.IncludedController.OnAfterModelBinds();
			
			includeElement.IncludedController.OnBeforeInitializeElements();
			
			includeElement.IncludedController.InitializeRenderElementElement();
			
			includeElement.IncludedController.OnAfterInitializeElements();
		}

		protected virtual void InitIncludeModel(MVCViewInclude<CancelProcedureRequestBeforePublishController, AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestBeforePublishModel,
			AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel> includeElement)
		{
			
		}
		
	} // end of ProcedureEditCancelProcedureRequestBeforePublishModelCreatorGenerated
} // end of namespace
