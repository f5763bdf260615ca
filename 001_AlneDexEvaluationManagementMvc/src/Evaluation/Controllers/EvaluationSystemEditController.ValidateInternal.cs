/*
 * Saves the evaluation system being edited through the evaluation service and merges what the
 * service returns back into the controller's model. ValidateInternal first fills in missing
 * template company and user codes from the current user context. It then sends the system together
 * with its dirty variables, scales, criteria, evaluation matrix, weighting models and tie-breaking
 * rules in one request. For each saved list returned, it overwrites the matching child node by id.
 * It ends by adding a success message when no errors came back, replacing the current system with
 * the saved copy, and passing errors and warnings to processValidationMessages.
 */
using System.Linq;
using System.Web.Mvc;

using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult ValidateInternal(FormCollection frmData)
        {
            // This runs before the request is built, so whatever it changes in the model is
            // included in the transformed evaluation system.
            Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

            // The template codes are only filled when null, so a system that already has a
            // template owner keeps it rather than taking the current user's company.
            if (Model.CurrentEvalSystem.Value.TemplateCompanyCode.Value == null)
            {
                Model.CurrentEvalSystem.Value.TemplateCompanyCode.Value = CurrentUserContext.CurrentCompanyCode;
            }

            if (Model.CurrentEvalSystem.Value.TemplateUserCode.Value == null)
            {
                Model.CurrentEvalSystem.Value.TemplateUserCode.Value = CurrentUserContext.UserCode;
            }
            
            // All merging of the response happens inside this block, before the client is
            // disposed.
            using (var client = new EvaluationServiceClient())
            {
                // The system and all six dirty lists go in a single request, so one service call
                // saves them together.
                var saveRequest = new SaveEvaluationSystemRequestMessage(UserContext.CurrentUserContext)
                    {
                        EvaluationSystem = Model.CurrentEvalSystem.Value.Transform(),
                        DirtyVariables = GetDirtyVariables().Transform(),
                        DirtyScales = GetDirtyScales().Transform(),
                        DirtyCriteria = GetDirtyCriteria().Transform(),
                        DirtyEvaluationMatrix = GetDirtyEvaluationMatrix().Transform(),
                        DirtyWeightingModels = GetDirtyWeightingModels().Transform(),
                        DirtyTieBreakingRules = GetDirtyTieBreakingRules().Transform()
                    };

                var saveResponse = client.SaveEvaluationSystem(saveRequest);

                // Each saved list is checked separately. A null list leaves that part of the model
                // unchanged.
                if (saveResponse.SavedVariables != null)
                {
                    // Casting null to the node type selects the Transform overload for variables.
                    // The same pattern is repeated below for each of the other five lists.
                    foreach (var variable in TenderingSupportModelsAdapter.Transform((NodeBase<MathFunctionVariableModelValueNode>) null, saveResponse.SavedVariables))
                    {
                        // Nodes are matched on the inner id value. If ids repeat, the first child
                        // with that id is the one updated.
                        var existing = Model.Variables.Value.ChildNodes.FirstOrDefault(
                            o => o.Value.Id.Value.Value == variable.Value.Id.Value.Value);

                        // Every returned id must already exist among the model's child nodes.
                        // Otherwise FirstOrDefault yields null and this assignment throws a
                        // NullReferenceException.
                        existing.Value = variable.Value;
                    }
                }

                if (saveResponse.SavedScales != null)
                {
                    foreach (
                        var scale in TenderingSupportModelsAdapter.Transform((NodeBase<RelativeEvaluationScaleModelValueNode>) null, saveResponse.SavedScales))
                    {
                        var existing = Model.Scales.Value.ChildNodes.FirstOrDefault(
                            o => o.Value.Id.Value.Value == scale.Value.Id.Value.Value);

                        existing.Value = scale.Value;
                    }
                }

                if (saveResponse.SavedCriteria != null)
                {
                    foreach (var criterion in TenderingSupportModelsAdapter.Transform((NodeBase<EvaluationCriteriaModelValueNode>) null, saveResponse.SavedCriteria))
                    {
                        var existing = Model.Criteria.Value.ChildNodes.FirstOrDefault(
                            o => o.Value.Id.Value.Value == criterion.Value.Id.Value.Value);

                        existing.Value = criterion.Value;
                    }
                }

                if (saveResponse.SavedEvaluationMatrix != null)
                {
                    foreach (var matrix in TenderingSupportModelsAdapter.Transform((NodeBase<EvaluationMatrixModelValueNode>) null, saveResponse.SavedEvaluationMatrix))
                    {
                        var existing = Model.EvaluationMatrix.Value.ChildNodes.FirstOrDefault(
                            o => o.Value.Id.Value.Value == matrix.Value.Id.Value.Value);

                        existing.Value = matrix.Value;
                    }
                }

                if (saveResponse.SavedWeightingModels != null)
                {
                    foreach (var model in TenderingSupportModelsAdapter.Transform((NodeBase<WeightingModelModelValueNode>) null, saveResponse.SavedWeightingModels))
                    {
                        var existing = Model.WeightingModels.Value.ChildNodes.FirstOrDefault(
                            o => o.Value.Id.Value.Value == model.Value.Id.Value.Value);

                        existing.Value = model.Value;
                    }
                }

                if (saveResponse.SavedTieBreakingRules != null)
                {
                    foreach (var model in TenderingSupportModelsAdapter.Transform((NodeBase<TieBreakingRuleModelValueNode>) null, saveResponse.SavedTieBreakingRules))
                    {
                        var existing = Model.TieBreakingRules.Value.ChildNodes.FirstOrDefault(
                            o => o.Value.Id.Value.Value == model.Value.Id.Value.Value);

                        // Only the value of the existing node is replaced, so the node keeps its
                        // place in the tree.
                        existing.Value = model.Value;
                    }
                }

                // The success message is added before the error and warning lists are processed,
                // and only when the service reports no errors.
                if (saveResponse.ErrorList == null || !saveResponse.ErrorList.Any())
                    AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success,
                                      BuildEntitiesSuccessMessages(
                                          "Marketplace.TenderingSupport.EvaluationSystem", "Evaluation System", 5));

                // The previous value is passed to Transform as its first argument together with
                // the saved system. The result replaces the model's current system.
                Model.CurrentEvalSystem.Value = TenderingSupportModelsAdapter.Transform(
                    Model.CurrentEvalSystem.Value, saveResponse.SavedEvaluationSystem);

                // Errors and warnings are handled last, once the model already holds the saved
                // data, so their messages follow any success message in the panel.
                processValidationMessages(saveResponse.ErrorList, saveResponse.WarningList);
                
            }
            // No view is rendered. The outcome is carried by the updated model and the messages
            // added to the panel.
            return new EmptyResult();
        }
    }
}
