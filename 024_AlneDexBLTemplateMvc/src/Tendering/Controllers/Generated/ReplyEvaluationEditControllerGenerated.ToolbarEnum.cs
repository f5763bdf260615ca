/*
 * Defines part of the reply-evaluation edit controller: its toolbar actions, small helpers behind
 * the evaluation-item selector, the reply element label and the recalculate button, and a creator
 * that embeds a SimulateEvaluationController. On each load the creator builds a fresh included
 * controller that shares the parent's context. On first use it creates, registers and keys the
 * child model; on every load it copies the parent's evaluation and lots into that model and runs
 * the child's element lifecycle.
 */
using System;

using AlneDex.BLTemplate.Services.Contracts.Generated;
using AlneDex.Services.DataSheetManager.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.DataContracts;
using AlneDex.Services.Marketplace.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.MetaModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.ServiceContracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEvaluationEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel>
    {

		#region Toolbars
		
        protected enum ToolbarEnum
        {
			Recalculate,
			Save,
			ClosePopUp,
			
		}    
		#endregion
		
		#region Generation

		#region SelectEvaluationItem

        /// <summary>
        /// The option is selected only when the evaluation has a config item id equal to this
        /// node's id; for example, a stored id of 7 selects the node with id 7, and a null id
        /// selects no option.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption uic(AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationConfigItemModelValueNode item)
        {
            return new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewOption(null)
            {Text = item.Value.Name, Value = item.Value.Id, Selected = Model.ReplyEvaluation.Value.EvaluationConfigItemId.HasValue && Model.ReplyEvaluation.Value.EvaluationConfigItemId.Value.Equals(item.Value.Id.Value)}
            ;
        }
        /// <summary>
        /// Returns the existing _selSelectEvaluationItem field rather than building a new element.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement uid()
        {
            return _selSelectEvaluationItem;
        }

		#endregion

		#region ReplyElementLabel

        /// <summary>
        /// folderName is ignored; only the label text is wrapped.
        /// </summary>
        private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> uii(string folderName, string folderLabel)
        {
            return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(folderLabel);
        }

		#endregion

		#region SelectEvaluationItem

        /// <summary>
        /// Editable in every perspective except View; because object.Equals is used, a null
        /// perspective also yields true.
        /// </summary>
        private Nullable<bool> uij()
        {
            return new Nullable<bool>(!object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.View));
        }

		#endregion

		#region RecalculateButton

        /// <summary>
        /// The same perspective rule as the selector, so the recalculate button and the item
        /// selector are enabled or disabled together.
        /// </summary>
        private Nullable<bool> uik()
        {
            return new Nullable<bool>(!object.Equals(Model.CurrentPerspective, AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditPerspectiveEnum.View));
        }

		#endregion
	
        #endregion
    }
	public class ReplyEvaluationEditEvalModelCreatorGenerated :Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.IMVCIncludeModelCreator<SimulateEvaluationController,AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel,AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel>
	{
		public AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel ParentModel{get;set;}
		/// <summary>
		/// The parent model is stored without a null check, and LoadModel dereferences it on every
		/// call.
		/// </summary>
		public ReplyEvaluationEditEvalModelCreatorGenerated(AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel parentModel)
		{
			 this.ParentModel= parentModel;
		}
		public virtual void LoadModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<SimulateEvaluationController,AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel,AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel> includeElement)
		{
			   
			// A new included controller is created on every load, so all state that must survive
			// between requests lives in the models, not in this controller.
			includeElement.IncludedController = new SimulateEvaluationController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			
			// A key saved by an earlier load is handed to the child, so it keeps working with the
			// same model key across loads.
			if(ParentModel.EvalModelKey.HasValue)
				includeElement.IncludedController.ModelKey= new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(ParentModel.EvalModelKey.Value); 
			if(includeElement.IncludedController.Model == null)
			{
				// These flags make Simulate skip the init transaction and element initialization;
				// elements are initialized once at the end of LoadModel instead.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				
				includeElement.IncludedController.Simulate(null,null);
				// Runs after Simulate and before the child model is registered with the parent, so
				// custom settings apply to the fresh model.
				InitIncludeModel(includeElement);
				
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the child's key in the parent lets later loads pass it back through the
				// key check above.
				ParentModel.EvalModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}	
			// Runs for both new and reused child models, so the child's enabled state always
			// follows the parent.
			includeElement.IncludedController.Model.IsEnabled = ParentModel.IsEnabled;
			
			includeElement.IncludedController.Model.ReplyEvaluation.SetAttributeValue(ParentModel.ReplyEvaluation.Value, true, false);
			includeElement.IncludedController.Model.AllLots.SetAttributeValue(ParentModel.AllLots.Value, true, false);
			// These lifecycle calls run in binding order and end with the element initialization
			// that was skipped during Simulate.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeRenderElementElement();	
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		
		/// <summary>
		/// Empty hook for subclasses; it is called only when a new child model is created.
		/// </summary>
		protected virtual void InitIncludeModel(Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewInclude<SimulateEvaluationController,AlneDex.BLTemplate.Mvc.Tendering.Models.SimulateEvaluationModel,AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel> includeElement)
		{
			// Only for custom settings!
		}
	}
	/// <summary>
	/// Add the custom implementations for EvalModelCreator!
	/// </summary>
	public class ReplyEvaluationEditEvalModelCreator :ReplyEvaluationEditEvalModelCreatorGenerated
	{
		/// <summary>
		/// Only forwards the parent model to the generated creator.
		/// </summary>
		public ReplyEvaluationEditEvalModelCreator(AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEvaluationEditModel parentModel)
        		:base(parentModel)
		{
		}
	}
}
