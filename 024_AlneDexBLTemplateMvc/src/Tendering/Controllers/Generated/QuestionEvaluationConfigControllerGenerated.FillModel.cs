/*
 * Loads the result of the question evaluation config init service into the controller's Model, and
 * builds the init request from values saved for the current action. FillModel copies each part of
 * the response that is present into the matching model property, running entity data through
 * TenderingSupportModelsAdapter.Transform, and sets OriginalValue equal to the new Value. It then
 * calls base.OnAfterFillModel. FillInitModelRequestMessage chooses which saved ids to send based
 * on Model.InitAction. Three private accessors return the ConsiderQuestionTotalValueOnly and
 * UseTheSameScoring4AllItems nodes and the view element bound to the first.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Data.ToolModels;
using Fenlalio.CommonLibrary.Data.PersistenceEngine;
using Fenlalio.CommonLibrary.EntitiesBase.TreeModels;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ModelValidation;
using Fenlalio.CommonLibrary.MetaModels;
using Newtonsoft.Json;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
#pragma warning restore 1591
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.EntitiesBase.Entities;
    using AlneDex.BLTemplate.Mvc.Models.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    /// <summary>
    /// Controllers for the Evaluation System associated to a Question
    /// business entity.
    /// </summary>
    public abstract partial class QuestionEvaluationConfigControllerGenerated : BusinessLineControllerBase<QuestionEvaluationConfigModel>
    {
        /// <summary>
        /// Each part of the response is applied only if it is present, so missing parts leave the
        /// current model values unchanged. For every part that is applied, OriginalValue is set to
        /// the same object as Value, so the two match right after loading. Transform receives both
        /// the model's current value and the response data.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.Tendering.InitQuestionEvaluationConfigModelResponseMessage resp)
        {
            if ((resp.CurrentEval != null))
            {
                this.Model.CurrentEval.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.CurrentEval.Value, resp.CurrentEval);
                this.Model.CurrentEval.OriginalValue = this.Model.CurrentEval.Value;
            }

            if ((resp.CurrentQuestion != null))
            {
                this.Model.CurrentQuestion.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.CurrentQuestion.Value, resp.CurrentQuestion);
                this.Model.CurrentQuestion.OriginalValue = this.Model.CurrentQuestion.Value;
            }

            if ((resp.EvalMatrix != null))
            {
                this.Model.EvalMatrix.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.EvalMatrix.Value, resp.EvalMatrix);
                this.Model.EvalMatrix.OriginalValue = this.Model.EvalMatrix.Value;
            }

            if ((resp.ScaleInEdition != null))
            {
                this.Model.ScaleInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.ScaleInEdition.Value, resp.ScaleInEdition);
                this.Model.ScaleInEdition.OriginalValue = this.Model.ScaleInEdition.Value;
            }

            // CriteriaDescriptor is assigned directly with no adapter call, so the model holds the
            // same reference the response carries.
            if ((resp.CriteriaDescriptor != null))
            {
                this.Model.CriteriaDescriptor.Value = resp.CriteriaDescriptor;
                this.Model.CriteriaDescriptor.OriginalValue = this.Model.CriteriaDescriptor.Value;
            }

            // A nullable is present only when HasValue is true. In that case the nullable itself,
            // not the unwrapped number, becomes the new value.
            if (resp.CriteriaWeightPercentage.HasValue)
            {
                this.Model.CriteriaWeightPercentage.Value = resp.CriteriaWeightPercentage;
                this.Model.CriteriaWeightPercentage.OriginalValue = this.Model.CriteriaWeightPercentage.Value;
            }


            // Lists must be non-null and contain at least one item. A response with zero
            // EvaluationMatrixTotalValueTypes therefore keeps the model's existing list instead of
            // clearing it. The same rule applies to the four lists below.
            if ((resp.EvaluationMatrixTotalValueTypes != null && resp.EvaluationMatrixTotalValueTypes.Count > 0))
            {
                this.Model.EvaluationMatrixTotalValueTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.EvaluationMatrixTotalValueTypes.Value, resp.EvaluationMatrixTotalValueTypes);
                this.Model.EvaluationMatrixTotalValueTypes.OriginalValue = this.Model.EvaluationMatrixTotalValueTypes.Value;
            }

            if ((resp.BoundaryDefinitionTypesOriginal != null && resp.BoundaryDefinitionTypesOriginal.Count > 0))
            {
                this.Model.BoundaryDefinitionTypesOriginal.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.BoundaryDefinitionTypesOriginal.Value, resp.BoundaryDefinitionTypesOriginal);
                this.Model.BoundaryDefinitionTypesOriginal.OriginalValue = this.Model.BoundaryDefinitionTypesOriginal.Value;
            }

            if ((resp.BoundaryDefinitionTypes != null && resp.BoundaryDefinitionTypes.Count > 0))
            {
                this.Model.BoundaryDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.BoundaryDefinitionTypes.Value, resp.BoundaryDefinitionTypes);
                this.Model.BoundaryDefinitionTypes.OriginalValue = this.Model.BoundaryDefinitionTypes.Value;
            }

            
            if ((resp.ScoreDefinitionTypes != null && resp.ScoreDefinitionTypes.Count > 0))
            {
                this.Model.ScoreDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.ScoreDefinitionTypes.Value, resp.ScoreDefinitionTypes);
                this.Model.ScoreDefinitionTypes.OriginalValue = this.Model.ScoreDefinitionTypes.Value;
            }

            
            if ((resp.FilteredScoreDefinitionTypes != null && resp.FilteredScoreDefinitionTypes.Count > 0))
            {
                this.Model.FilteredScoreDefinitionTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.FilteredScoreDefinitionTypes.Value, resp.FilteredScoreDefinitionTypes);
                this.Model.FilteredScoreDefinitionTypes.OriginalValue = this.Model.FilteredScoreDefinitionTypes.Value;
            }


            // CriteriaId is applied last among the properties. Like CriteriaWeightPercentage, a
            // null id leaves the model's current CriteriaId in place.
            if (resp.CriteriaId.HasValue)
            {
                this.Model.CriteriaId.Value = resp.CriteriaId;
                this.Model.CriteriaId.OriginalValue = this.Model.CriteriaId.Value;
            }

			// This runs after every property has been assigned, so the hook sees the fully loaded
			// model. It also runs when the response supplied nothing.
			base.OnAfterFillModel();
        }

        /// <summary>
        /// The two checks are separate ifs on different enum values, so at most one branch applies.
        /// Any other InitAction leaves req unchanged.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.Tendering.InitQuestionEvaluationConfigModelRequestMessage req)
        {
			if ((this.Model.InitAction == QuestionEvaluationConfigInitActionEnum.Update))
			{
				// Update sends three ids, including CriteriaId, all taken from the _update fields
				// saved for this action.
				req.AssociatedQuestionId = _updateAssociatedQuestionId.Value;
				req.QuestionId = _updateQuestionId.Value;
				req.CriteriaId = _updateCriteriaId.Value;
				// ControllerInitActionName carries the enum member name as text, for example
				// "Update".
				req.ControllerInitActionName = QuestionEvaluationConfigInitActionEnum.Update.ToString();
			}
			if ((this.Model.InitAction == QuestionEvaluationConfigInitActionEnum.View))
			{
				// View sends only AssociatedQuestionId and QuestionId; req.CriteriaId is not set
				// on this path.
				req.AssociatedQuestionId = _viewAssociatedQuestionId.Value;
				req.QuestionId = _viewQuestionId.Value;
				req.ControllerInitActionName = QuestionEvaluationConfigInitActionEnum.View.ToString();
			}
        }

		/// <summary>
		/// Reads through CurrentEval.Value, so it depends on that value having been set, normally
		/// by FillModel.
		/// </summary>
		private INode GetConsiderQuestionTotalValueOnlyNode()
		{
			return this.Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly;
		}

		/// <summary>
		/// Returns the stored view element field that matches the node returned by
		/// GetConsiderQuestionTotalValueOnlyNode.
		/// </summary>
		private MVCViewElement GetConsiderQuestionTotalValueOnlyViewElement()
		{
			return this._rdbgConsiderQuestionTotalValueOnly;
		}

		/// <summary>
		/// Reads through EvalMatrix.Value, so it depends on FillModel or other code having set the
		/// evaluation matrix.
		/// </summary>
		private INode GetUseTheSameScoring4AllItemsNode()
		{
			return this.Model.EvalMatrix.Value.UseTheSameScoring4AllItems;
		}
    }
}
