//------------------------------------------------------------------------------
// <generated>
//     This file is used in conjunction with the T4 templates. Manual edits to this file 
//     will be overwritten next time it is generated. To implement business logic, use 
//     the partial objects instead.
// </generated>
//------------------------------------------------------------------------------
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	
	using Fenlalio.CommonLibrary.MvcLib.Localization;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
	using AlneDex.DataSheetManager.TenderingSupport.Controllers;
	using AlneDex.DataSheetManager.TenderingSupport.Models;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	/// <summary>
	/// Connects a ReplyNotesQuestionSupplierController and its model, as an included child, to the
	/// view of a parent ReplyEnvelopeModel.
	/// </summary>
	public class ReplyEnvelopeReplyNotesModelCreatorGenerated : IMVCIncludeModelCreator<ReplyNotesQuestionSupplierController, ReplyNotesQuestionSupplierModel, ReplyEnvelopeModel>
	{
		public ReplyEnvelopeModel ParentModel { get; set; }
		public ReplyEnvelopeReplyNotesModelCreatorGenerated(ReplyEnvelopeModel parentModel)
		{
			this.ParentModel = parentModel;
		}
		/// <summary>
		/// Each call creates a new included controller that shares the parent's controller context,
		/// finds its model through the key kept on the parent, and creates and registers that model
		/// when none is found.
		/// </summary>
		public virtual void LoadModel(MVCViewInclude<ReplyNotesQuestionSupplierController, ReplyNotesQuestionSupplierModel, ReplyEnvelopeModel> includeElement)
		{
			includeElement.IncludedController = new ReplyNotesQuestionSupplierController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;
			// On the first load the parent holds no key, so the included controller gets no
			// ModelKey here.
			if (this.ParentModel.ReplyNotesModelKey.HasValue)
			{
				includeElement.IncludedController.ModelKey = new StringValueWrapper(this.ParentModel.ReplyNotesModelKey.Value);
			}
			if (includeElement.IncludedController.Model == null)
			{
				// Transaction start and element setup are skipped here because the elements are
				// initialized by the explicit calls at the end of this method.
				includeElement.IncludedController.AvoidCallingInitTransaction = true;
				includeElement.IncludedController.AvoidInitializingElements = true;
				// Notes whose closed flag is set and true open through View(false); an unset or
				// false flag opens them through Update(true).
				if (this.ParentModel.CurrentEnvelope.Value.ReplyNotesIsClosed.HasValue && object.Equals(this.ParentModel.CurrentEnvelope.Value.ReplyNotesIsClosed.Value, true))
				{
					includeElement.IncludedController.View((bool? )false);
				}
				else
				{
					includeElement.IncludedController.Update((bool? )true);
				}
				// An empty hook that a derived class can override; it runs before the new model is
				// added to the parent and before its key is stored.
				this.InitIncludeModel(includeElement);
				this.ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				// Storing the new model's key on the parent lets later loads find this model
				// again.
				this.ParentModel.ReplyNotesModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// The steps from here run on every load, whether the model is new or found, so the
			// parent's current values always replace the child's.
			includeElement.IncludedController.Model.IsEnabled = this.ParentModel.IsEnabled;
			// The question must be a ReplyNotesQuestionModel, or the cast throws.
			includeElement.IncludedController.Model.QuestionInEdition.SetAttributeValue((ReplyNotesQuestionModel)this.ParentModel.CurrentEnvelope.Value.ReplyNotes.Value.Question.Value, true, false);
			includeElement.IncludedController.Model.QuestionnaireLocked.SetAttributeValue(this.ParentModel.QuestionnaireLocked.Value, true, false);
			includeElement.IncludedController.Model.IsCounterProposal.SetAttributeValue(this.ParentModel.IsCounterProposal.Value, true, false);
			// The binding and element hooks run in this order, with element initialization between
			// the before and after hooks.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeRenderElementElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}
		protected virtual void InitIncludeModel(MVCViewInclude<ReplyNotesQuestionSupplierController, ReplyNotesQuestionSupplierModel, ReplyEnvelopeModel> includeElement)
		{
		}
	}
}
