/*
 * Moves data between the init service messages and the edit model, and answers which perspective
 * is current. FillModel copies each response field into both Value and OriginalValue of the
 * matching model property, skips null fields and an empty systems list, and then calls
 * OnAfterFillModel. FillInitModelRequestMessage adds _updateEvaluationMatrix to the init request
 * only when the init action is Update.
 */
using System;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Services;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;

using AlneDex.EvaluationManagement.Services.Contracts.TenderingSupport;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated{ 
    public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<EvaluationMatrixEditModel>
    {
        /// <summary>
        /// A field missing from the response leaves the model's current Value and OriginalValue as
        /// they were.
        /// </summary>
        protected virtual void FillModel(InitEvaluationMatrixEditModelResponseMessage resp)
        {
            if (resp.EvaluationMatrix != null)
            {
                // The adapter gets the current model value as well as the response data, and
                // OriginalValue is set to the same result, so both start out equal after loading.
                Model.EvaluationMatrix.Value = TenderingSupportModelsAdapter.Transform(Model.EvaluationMatrix.Value, resp.EvaluationMatrix);
                Model.EvaluationMatrix.OriginalValue = Model.EvaluationMatrix.Value;
            }

            if (resp.DisplayEvaluationSystemRow != null)
            {
                Model.DisplayEvaluationSystemRow.Value = resp.DisplayEvaluationSystemRow;
                Model.DisplayEvaluationSystemRow.OriginalValue = Model.DisplayEvaluationSystemRow.Value;
            }

            // An empty list counts the same as null, so a response with zero systems keeps the
            // systems the model already holds.
            if (resp.FoundEvaluationSystems != null && resp.FoundEvaluationSystems.Count > 0)
            {
                Model.FoundEvaluationSystems.Value = TenderingSupportModelsAdapter.Transform(Model.FoundEvaluationSystems.Value, resp.FoundEvaluationSystems);
                Model.FoundEvaluationSystems.OriginalValue = Model.FoundEvaluationSystems.Value;
            }

            if (resp.SelectedEvalSystemName != null)
            {
                Model.SelectedEvalSystemName.Value = resp.SelectedEvalSystemName;
                Model.SelectedEvalSystemName.OriginalValue = Model.SelectedEvalSystemName.Value;
            }

            // Runs once all four checks are done, whether or not any field was copied.
            OnAfterFillModel();
        }

        protected virtual void FillInitModelRequestMessage(InitEvaluationMatrixEditModelRequestMessage req)
        {
            // For any other init action the request is left exactly as the caller built it.
            if (Model.InitAction == EvaluationMatrixEditInitActionEnum.Update)
            {
                req.EvaluationMatrix = _updateEvaluationMatrix;
                // The action name is sent as the enum member's text, "Update".
                req.ControllerInitActionName = EvaluationMatrixEditInitActionEnum.Update.ToString();
            }
        }

        /// <summary>
        /// Wraps a plain equality test in a nullable bool, so the result is never null; each Active
        /// variant below returns the same test as its counterpart.
        /// </summary>
        private System.Nullable<bool> IsCreatePerspective()
        {
            return Model.CurrentPerspective == EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix;
        }

        private System.Nullable<bool> IsUpdatePerspective()
        {
            return Model.CurrentPerspective == EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix;
        }

        private System.Nullable<bool> IsCreatePerspectiveActive()
        {
            return Model.CurrentPerspective == EvaluationMatrixEditPerspectiveEnum.CreateEvaluationMatrix;
        }

        private System.Nullable<bool> IsUpdatePerspectiveActive()
        {
            return Model.CurrentPerspective == EvaluationMatrixEditPerspectiveEnum.UpdateEvaluationMatrix;
        }
    }
}
