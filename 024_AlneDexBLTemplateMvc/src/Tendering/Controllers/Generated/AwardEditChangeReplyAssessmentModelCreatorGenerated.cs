/*
 * Creates and prepares an included ChangeReplyAssessmentController inside an AwardEditModel parent
 * view. LoadModel builds a fresh controller, gives it the parent controller's context, and passes
 * on the child model key already stored on the parent, if there is one. Only when the included
 * controller has no model yet does it run the controller's Index, call the InitIncludeModel hook,
 * attach the new model to the parent and store its key back on the parent. In every case it then
 * runs the included controller's bind and element-initialization hooks in a fixed order.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ViewModelAttributes;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public class AwardEditChangeReplyAssessmentModelCreatorGenerated : IMVCIncludeModelCreator<ChangeReplyAssessmentController, ChangeReplyAssessmentModel, AwardEditModel>
	{
		//include -> AwardEditChangeReplyAssessmentModelCreator
		public AwardEditModel ParentModel { get; set; }
		//constructor
		public AwardEditChangeReplyAssessmentModelCreatorGenerated(AwardEditModel parentModel)
		{
			// ParentModel must be non-null before LoadModel runs, because LoadModel reads its keys
			// without checking.
			this.ParentModel = parentModel;
		}
		//method

		public virtual void LoadModel(MVCViewInclude<ChangeReplyAssessmentController, ChangeReplyAssessmentModel, AwardEditModel> includeElement)
		{
			includeElement.IncludedController = new ChangeReplyAssessmentController();
			includeElement.IncludedController.IsIncludedController = true;
			includeElement.IncludedController.ControllerContext = includeElement.Controller.ControllerContext;
			includeElement.IncludedController.ParentController = includeElement.Controller;

			if ((ParentModel.ChangeReplyAssessmentModelKey.HasValue))
			{
				// Reuses the child key that an earlier load stored on the parent, so the same
				// child model is requested again.
				includeElement.IncludedController.ModelKey = new StringValueWrapper(ParentModel.ChangeReplyAssessmentModelKey.Value);
			}
			//load: ChangeReplyAssessmentModel
			//directly call through includeController, so if included controller has [IncludeControllerRender], his includeRender is executed. 
			//this code is placed this way, because the key value expression from property is processed in LoadModel that is called in Index
			if (includeElement.IncludedController.Model == null)
			{
				includeElement.IncludedController.AvoidCallingInitTransaction = false;
				includeElement.IncludedController.AvoidInitializingElements = true;

				// Index receives the parent's name, the parent's model key and a fixed result
				// name; ModelKey.Value is read without a HasValue check.
				includeElement.IncludedController.Index("AwardEdit", ParentModel.ModelKey.Value, "ChangeQualificationItemResult");
				InitIncludeModel(includeElement);
				ParentModel.AddChildModel(includeElement.IncludedController.Model);
				includeElement.IncludedController.Model.ViewElementsPrefix.Value = includeElement.ClientId;
				ParentModel.ChangeReplyAssessmentModelKey.Value = includeElement.IncludedController.Model.ModelKey.Value;
			}
			// These four calls run whether or not the model was just loaded.
			includeElement.IncludedController.OnAfterModelBinds();
			includeElement.IncludedController.OnBeforeInitializeElements();
			includeElement.IncludedController.InitializeRenderElementElement();
			includeElement.IncludedController.OnAfterInitializeElements();
		}

		protected virtual void InitIncludeModel(MVCViewInclude<ChangeReplyAssessmentController, ChangeReplyAssessmentModel, AwardEditModel> includeElement)
		{
		}

	}
}
