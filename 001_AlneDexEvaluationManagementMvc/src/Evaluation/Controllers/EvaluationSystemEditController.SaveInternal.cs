/*
 * Saves the evaluation system being edited and brings the page model back in line with what the
 * evaluation service stored. SaveInternal first fills in defaults: associated markets, the desired
 * culture, and the template's company and user codes. It then sends the system, its dirty child
 * collections and the associated markets in one save request. When a new system is saved in the
 * create perspective, the response writes a redirect to the Update action. Otherwise each saved
 * child is written back into its model tree by Id, a success message is posted and the toolbar is
 * refreshed.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Services.Contracts.Evaluation;
using AlneDex.Mvc.Marketplace.References.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Community.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public partial class EvaluationSystemEditController : EvaluationSystemEditControllerGenerated, IMVCViewFlatTreeController
    {
        protected override ActionResult SaveInternal(System.Web.Mvc.FormCollection frmData)
        {
            // Associated markets are filled from the current portal markets only for users who
            // cannot associate markets themselves, and only when the template is shared by market.
            // Other users' market choices go into the request unchanged.
            if (!this.UserCanAssociateMarkets())
            {
                // refresh markets associated according to portal market (if human user)
                if (Model.CurrentEvalSystem.Value.TemplateSharingType.Value == Fenlalio.CommonLibrary.Services.Contracts.Common.TemplateSharingTypeDataContract.TemplateSharingMarket)
                {
                    this.AddAllCurrentPortalMarketsAsAssociatedMarkets();
                }
            }

            // This runs before the model is transformed into the request below, so the culture
            // taken from the selected language is already in place when the system is converted.
            this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);

            // Check if Template has Company and User Code set. If not, use current ones
            if (Model.CurrentEvalSystem.Value.TemplateCompanyCode.Value == null)
            {
                // Only a null code is defaulted. A template that already has a company code keeps
                // it, so saving someone else's template does not change its owner.
                Model.CurrentEvalSystem.Value.TemplateCompanyCode.Value = this.CurrentUserContext.CurrentCompanyCode;
            }

            if (Model.CurrentEvalSystem.Value.TemplateUserCode.Value == null)
            {
                Model.CurrentEvalSystem.Value.TemplateUserCode.Value = this.CurrentUserContext.UserCode;
            }

            // The using block disposes the client on every exit, including the early return of the
            // redirect path inside it.
            using (EvaluationServiceClient service = new EvaluationServiceClient())
            {
                // The request takes the human user context, while the defaults above come from
                // CurrentUserContext.
                SaveEvaluationSystemRequestMessage req = new SaveEvaluationSystemRequestMessage(CurrentHumanUserContext);
                req.EvaluationSystem = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(Model.CurrentEvalSystem.Value);
                // Only the items the Get*Dirty helpers report are sent, each collection converted
                // to its contract form by the adapter, so unchanged children are not resent.
                req.DirtyVariables = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.GetDirtyVariables());
                req.DirtyScales = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.GetDirtyScales());
                req.DirtyCriteria = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.GetDirtyCriteria());
                req.DirtyEvaluationMatrix = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.GetDirtyEvaluationMatrix());
                req.DirtyWeightingModels = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.GetDirtyWeightingModels());
                req.DirtyTieBreakingRules = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.GetDirtyTieBreakingRules());
                req.AssociatedMarkets = AlneDex.Mvc.Marketplace.References.Models.ReferencesModelsAdapter.Transform(this.Model.AssociatedMarkets.Value);

                // There is no error handling here. If the call throws, the exception leaves this
                // method and the model keeps its unsaved state.
                SaveEvaluationSystemResponseMessage resp = service.SaveEvaluationSystem(req);

                // The redirect happens only when a system comes back and the page is in create
                // mode. Any other outcome stays on the page and merges the response into the
                // model.
                if (resp.SavedEvaluationSystem != null && Model.CurrentPerspective == EvaluationSystemEditPerspectiveEnum.CreateEvalSystem)
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    // The saved template's identifier is passed under the "EvaluationSystem" key,
                    // so the Update action opens the newly created record instead of an empty
                    // form.
                    parameters.Add("EvaluationSystem", resp.SavedEvaluationSystem.TemplateIdentifier);
                    using (System.Web.UI.HtmlTextWriter wr = this.CreateHtmlTextWriter())
                    {
                        // The redirect is written straight into the response output, not returned
                        // as a RedirectResult, which is why an empty result follows.
                        this.WriteRedirectToAction(wr, "Evaluation", "EvaluationSystemEdit", "Update", parameters, false);
                    }
                    // Returning here skips RefreshToolbar, because the page is about to be
                    // replaced.
                    return new System.Web.Mvc.EmptyResult();
                }
                else
                {
                    // Check if variables where updated. If so, update their values on tree and dirty
                    if (resp.SavedVariables != null)
                    {
                        // Passing a typed null as the existing tree selects the Transform overload
                        // and builds a fresh node tree from the saved contracts. That tree is used
                        // only to walk the returned values.
                        NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode> varNodes = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionVariableModelValueNode>)null, resp.SavedVariables);
                        foreach (var variable in varNodes)
                        {
                            // Matching is by Id among the direct children of the variables tree
                            // only. A saved variable with no matching node gives null here, and
                            // the assignment below would then throw.
                            var id = Model.Variables.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == variable.Value.Id.Value.Value);
                            // Only the node's value is replaced, so the node keeps its place and
                            // parent in the existing tree.
                            id.Value = variable.Value;
                        }
                    }

                    // Check if scales were updated. If so, update their values on tree and dirty
                    if (resp.SavedScales != null)
                    {
                        // Scales use the same pattern as variables: a temporary tree is built from
                        // the response, then each value is copied onto the child node with the
                        // same Id.
                        NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode> scaleNodes = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode>)null, resp.SavedScales);
                        foreach (var scale in scaleNodes)
                        {
                            var s = Model.Scales.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == scale.Value.Id.Value.Value);
                            s.Value = scale.Value;
                        }
                    }

                    // Check if criteria were updated. If so, update their values on tree and dirty
                    if (resp.SavedCriteria != null)
                    {
                        // Criteria follow the same rebuild and match-by-Id pattern, searching only
                        // the criteria tree's direct children.
                        NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationCriteriaModelValueNode> critNodes = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationCriteriaModelValueNode>)null, resp.SavedCriteria);
                        foreach (var criterion in critNodes)
                        {
                            var crit = Model.Criteria.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == criterion.Value.Id.Value.Value);
                            crit.Value = criterion.Value;
                        }
                    }

                    // Check if matrix were updated. If so, update their values on tree and dirty
                    if (resp.SavedEvaluationMatrix != null)
                    {
                        // Matrix entries are merged the same way into the evaluation matrix tree.
                        NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModelValueNode> matrixNodes = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.EvaluationMatrixModelValueNode>)null, resp.SavedEvaluationMatrix);
                        foreach (var matrix in matrixNodes)
                        {
                            var mat = Model.EvaluationMatrix.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == matrix.Value.Id.Value.Value);
                            mat.Value = matrix.Value;
                        }
                    }

                    // Check if models were updated. If so, update their values on tree and dirty
                    if (resp.SavedWeightingModels != null)
                    {
                        // Weighting models are merged the same way, each replacing the value of
                        // the child node with the same Id.
                        NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode> modelNodes = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.WeightingModelModelValueNode>)null, resp.SavedWeightingModels);
                        foreach (var model in modelNodes)
                        {
                            var mod = Model.WeightingModels.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == model.Value.Id.Value.Value);
                            mod.Value = model.Value;
                        }
                    }

                    // Check if rules were updated. If so, update their values on tree and dirty
                    if (resp.SavedTieBreakingRules != null)
                    {
                        NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode> ruleNodes = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform((NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModelValueNode>)null, resp.SavedTieBreakingRules);
                        // Despite its name, the loop variable holds a tie-breaking rule node.
                        foreach (var model in ruleNodes)
                        {
                            var rule = Model.TieBreakingRules.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == model.Value.Id.Value.Value);
                            rule.Value = model.Value;
                        }
                    }

                    // The success message is shown only on the path that stays on the page. The
                    // create redirect posts none here.
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, BuildEntitiesSuccessMessages("Marketplace.TenderingSupport.EvaluationSystem", "Evaluation System"));
                    // The adapter merges the saved system into the current model value and returns
                    // the result, which replaces CurrentEvalSystem so later edits start from the
                    // stored state.
                    this.Model.CurrentEvalSystem.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.CurrentEvalSystem.Value, resp.SavedEvaluationSystem);
                }
            }
            // The refresh comes after the model updates, so the toolbar reflects the saved system.
            this.RefreshToolbar();
            return new System.Web.Mvc.EmptyResult();
        }
    }
}
