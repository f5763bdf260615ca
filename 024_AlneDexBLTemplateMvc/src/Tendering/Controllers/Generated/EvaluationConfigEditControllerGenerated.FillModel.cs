/*
 * Copies the contents of an InitEvaluationConfigEditModelResponseMessage into the controller's
 * EvaluationConfigEditModel, one field at a time. Each present response field is written to the
 * matching model property's Value, usually through an adapter Transform call, and OriginalValue is
 * then set to that same value so the property starts out unchanged. Single values are skipped only
 * when null, collections also when empty, and skipped properties keep whatever the model already
 * held. Two id lists are rebuilt as trees of Int64 nodes instead of going through an adapter.
 * After every field is handled, the OnAfterFillModel hook runs.
 */
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.DataSheet.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EvaluationConfigEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBaseBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>
    {
        /// <summary>
        /// Being virtual, a derived controller can replace or extend the copying. resp, this.Model
        /// and each model property are dereferenced without checks, so all must be non-null. Fields
        /// are handled in a fixed order, and the OnAfterFillModel hook sees them only after the
        /// last one is written.
        /// </summary>
        protected virtual void FillModel(InitEvaluationConfigEditModelResponseMessage resp)
        {
            // Single objects are guarded by a null check only, so any non-null response value is
            // taken.
            if (resp.CurrentEval != null)
            {
                // Transform receives the model's current value along with the response value, and
                // its result replaces Value.
                this.Model.CurrentEval.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentEval.Value, resp.CurrentEval);
                // Setting OriginalValue to the freshly written Value makes the property start out
                // as unchanged.
                this.Model.CurrentEval.OriginalValue = this.Model.CurrentEval.Value;
            }
            // Collections need both a non-null reference and Count > 0, so an empty list counts as
            // absent. For example, if the model already holds three methods and the response
            // carries an empty list, the three methods stay in place.
            if (resp.EvaluationConfigMethods != null && resp.EvaluationConfigMethods.Count > 0)
            {
                this.Model.EvaluationConfigMethods.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.EvaluationConfigMethods.Value, resp.EvaluationConfigMethods);
                this.Model.EvaluationConfigMethods.OriginalValue = this.Model.EvaluationConfigMethods.Value;
            }
            if (resp.EvaluationConfigDefinitionTypes != null && resp.EvaluationConfigDefinitionTypes.Count > 0)
            {
                this.Model.EvaluationConfigDefinitionTypes.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.EvaluationConfigDefinitionTypes.Value, resp.EvaluationConfigDefinitionTypes);
                this.Model.EvaluationConfigDefinitionTypes.OriginalValue = this.Model.EvaluationConfigDefinitionTypes.Value;
            }
            if (resp.Lots != null && resp.Lots.Count > 0)
            {
                this.Model.Lots.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.Lots.Value, resp.Lots);
                this.Model.Lots.OriginalValue = this.Model.Lots.Value;
            }
            if (resp.DivisionInformations != null && resp.DivisionInformations.Count > 0)
            {
                // Division information goes through the DataSheet adapter rather than the
                // Tendering adapter used for the fields around it.
                this.Model.DivisionInformations.Value = AlneDex.Mvc.Marketplace.DataSheet.Models.DataSheetModelsAdapter.Transform(this.Model.DivisionInformations.Value, resp.DivisionInformations);
                this.Model.DivisionInformations.OriginalValue = this.Model.DivisionInformations.Value;
            }
            // The lot id is assigned as is, with no adapter conversion.
            if (resp.SelectedLotId != null)
            {
                this.Model.SelectedLotId.Value = resp.SelectedLotId;
                this.Model.SelectedLotId.OriginalValue = this.Model.SelectedLotId.Value;
            }
            // Only null is skipped here, so a value of false is still copied into the model.
            if (resp.IsEditingItem != null)
            {
                this.Model.IsEditingItem.Value = resp.IsEditingItem;
                this.Model.IsEditingItem.OriginalValue = this.Model.IsEditingItem.Value;
            }
            if (resp.CurrentEvalItem != null)
            {
                this.Model.CurrentEvalItem.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentEvalItem.Value, resp.CurrentEvalItem);
                this.Model.CurrentEvalItem.OriginalValue = this.Model.CurrentEvalItem.Value;
            }
            if (resp.EvalItemInEdition != null)
            {
                this.Model.EvalItemInEdition.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.EvalItemInEdition.Value, resp.EvalItemInEdition);
                this.Model.EvalItemInEdition.OriginalValue = this.Model.EvalItemInEdition.Value;
            }
            if (resp.EvaluationItems != null && resp.EvaluationItems.Count > 0)
            {
                this.Model.EvaluationItems.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.EvaluationItems.Value, resp.EvaluationItems);
                this.Model.EvaluationItems.OriginalValue = this.Model.EvaluationItems.Value;
            }
            if (resp.SelectedEvaluationItems != null && resp.SelectedEvaluationItems.Count > 0)
            {
                // A new NodeBase replaces any earlier tree instead of adding to it, and
                // OriginalValue is assigned before any children are added.
                this.Model.SelectedEvaluationItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                this.Model.SelectedEvaluationItems.OriginalValue = this.Model.SelectedEvaluationItems.Value;
                // Count is checked on SelectedEvaluationItems but the loop walks its Items. Each
                // id becomes one Int64ValueNode child, in the order Items yields them, with no
                // de-duplication. For example, Items {5, 9, 5} gives three children: 5, 9 and 5.
                foreach(long selectedItemId in resp.SelectedEvaluationItems.Items)
                {
                    this.Model.SelectedEvaluationItems.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(selectedItemId));
                }
            }
            // From here through VariableInEdition, every adapter call except the two id trees uses
            // the TenderingSupport adapter.
            if (resp.FoundEvaluationSystems != null && resp.FoundEvaluationSystems.Count > 0)
            {
                this.Model.FoundEvaluationSystems.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.FoundEvaluationSystems.Value, resp.FoundEvaluationSystems);
                this.Model.FoundEvaluationSystems.OriginalValue = this.Model.FoundEvaluationSystems.Value;
            }
            if (resp.WeightingModels != null && resp.WeightingModels.Count > 0)
            {
                this.Model.WeightingModels.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.WeightingModels.Value, resp.WeightingModels);
                this.Model.WeightingModels.OriginalValue = this.Model.WeightingModels.Value;
            }
            // QuestionsList and the two filtered question lists below are each guarded on their
            // own, so an empty filtered list leaves that property as it was even when the full
            // list is filled.
            if (resp.QuestionsList != null && resp.QuestionsList.Count > 0)
            {
                this.Model.QuestionsList.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.QuestionsList.Value, resp.QuestionsList);
                this.Model.QuestionsList.OriginalValue = this.Model.QuestionsList.Value;
            }
            if (resp.FilteredQuestionsList != null && resp.FilteredQuestionsList.Count > 0)
            {
                this.Model.FilteredQuestionsList.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.FilteredQuestionsList.Value, resp.FilteredQuestionsList);
                this.Model.FilteredQuestionsList.OriginalValue = this.Model.FilteredQuestionsList.Value;
            }
            if (resp.FilteredQuestionListForVariable != null && resp.FilteredQuestionListForVariable.Count > 0)
            {
                this.Model.FilteredQuestionListForVariable.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.FilteredQuestionListForVariable.Value, resp.FilteredQuestionListForVariable);
                this.Model.FilteredQuestionListForVariable.OriginalValue = this.Model.FilteredQuestionListForVariable.Value;
            }
            // The in-edition objects (criterion, tie-breaking rule, variable) need only a non-null
            // check, unlike the type lists that also require at least one element.
            if (resp.CriterionInEdition != null)
            {
                this.Model.CriterionInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.CriterionInEdition.Value, resp.CriterionInEdition);
                this.Model.CriterionInEdition.OriginalValue = this.Model.CriterionInEdition.Value;
            }
            if (resp.SelectedRules != null && resp.SelectedRules.Count > 0)
            {
                // The selected rules are rebuilt the same way as the selected evaluation items: a
                // fresh tree, OriginalValue assigned first, then one Int64ValueNode child per rule
                // id in the order Items yields them.
                this.Model.SelectedRules.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                this.Model.SelectedRules.OriginalValue = this.Model.SelectedRules.Value;
                foreach(long ruleId in resp.SelectedRules.Items)
                {
                    this.Model.SelectedRules.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(ruleId));
                }
            }
            if (resp.TieBreakingRuleInEdition != null)
            {
                this.Model.TieBreakingRuleInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.TieBreakingRuleInEdition.Value, resp.TieBreakingRuleInEdition);
                this.Model.TieBreakingRuleInEdition.OriginalValue = this.Model.TieBreakingRuleInEdition.Value;
            }
            if (resp.TieBreakingRulesTypes != null && resp.TieBreakingRulesTypes.Count > 0)
            {
                this.Model.TieBreakingRulesTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.TieBreakingRulesTypes.Value, resp.TieBreakingRulesTypes);
                this.Model.TieBreakingRulesTypes.OriginalValue = this.Model.TieBreakingRulesTypes.Value;
            }
            if (resp.ValueAssignmentTypes != null && resp.ValueAssignmentTypes.Count > 0)
            {
                this.Model.ValueAssignmentTypes.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.ValueAssignmentTypes.Value, resp.ValueAssignmentTypes);
                this.Model.ValueAssignmentTypes.OriginalValue = this.Model.ValueAssignmentTypes.Value;
            }
            if (resp.VariableInEdition != null)
            {
                this.Model.VariableInEdition.Value = AlneDex.Mvc.Marketplace.TenderingSupport.Models.TenderingSupportModelsAdapter.Transform(this.Model.VariableInEdition.Value, resp.VariableInEdition);
                this.Model.VariableInEdition.OriginalValue = this.Model.VariableInEdition.Value;
            }
            if (resp.CurrentStep != null)
            {
                // The current step goes through the ProcedureProfile adapter.
                this.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value, resp.CurrentStep);
                this.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
            }
            if (resp.CurrentRequest != null)
            {
                // The current request and the current amendment below both use the Tendering
                // adapter and need only a non-null check.
                this.Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentRequest.Value, resp.CurrentRequest);
                this.Model.CurrentRequest.OriginalValue = this.Model.CurrentRequest.Value;
            }
            if (resp.CurrentAmendment != null)
            {
                this.Model.CurrentAmendment.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentAmendment.Value, resp.CurrentAmendment);
                this.Model.CurrentAmendment.OriginalValue = this.Model.CurrentAmendment.Value;
            }
            // This flag and the remaining plain values below are copied without conversion. Only
            // null skips them, so false or other falsy values still reach the model.
            if (resp.HasAccessToEvaluationModule != null)
            {
                this.Model.HasAccessToEvaluationModule.Value = resp.HasAccessToEvaluationModule;
                this.Model.HasAccessToEvaluationModule.OriginalValue = this.Model.HasAccessToEvaluationModule.Value;
            }
            // The JSON evaluation data is copied without conversion and is not read or checked
            // here.
            if (resp.JSONEvaluationData != null)
            {
                this.Model.JSONEvaluationData.Value = resp.JSONEvaluationData;
                this.Model.JSONEvaluationData.OriginalValue = this.Model.JSONEvaluationData.Value;
            }
            if (resp.CurrentCurrency != null)
            {
                // The currency goes through the Core adapter from the reference-data library, the
                // only adapter call in this method outside the Marketplace namespaces.
                this.Model.CurrentCurrency.Value = Fenlalio.ReferenceData.Mvc.Core.Models.CoreModelsAdapter.Transform(this.Model.CurrentCurrency.Value, resp.CurrentCurrency);
                this.Model.CurrentCurrency.OriginalValue = this.Model.CurrentCurrency.Value;
            }
            if (resp.DefaultLowestPriceSystemCode != null)
            {
                this.Model.DefaultLowestPriceSystemCode.Value = resp.DefaultLowestPriceSystemCode;
                this.Model.DefaultLowestPriceSystemCode.OriginalValue = this.Model.DefaultLowestPriceSystemCode.Value;
            }
            if (resp.AllowDependencyOnOtherReplies != null)
            {
                this.Model.AllowDependencyOnOtherReplies.Value = resp.AllowDependencyOnOtherReplies;
                this.Model.AllowDependencyOnOtherReplies.OriginalValue = this.Model.AllowDependencyOnOtherReplies.Value;
            }
            if (resp.EvaluationEditable != null)
            {
                this.Model.EvaluationEditable.Value = resp.EvaluationEditable;
                this.Model.EvaluationEditable.OriginalValue = this.Model.EvaluationEditable.Value;
            }
            if (resp.PPCDefaultLanguage != null)
            {
                this.Model.PPCDefaultLanguage.Value = resp.PPCDefaultLanguage;
                this.Model.PPCDefaultLanguage.OriginalValue = this.Model.PPCDefaultLanguage.Value;
            }
            if (resp.HasEAuctions != null)
            {
                this.Model.HasEAuctions.Value = resp.HasEAuctions;
                this.Model.HasEAuctions.OriginalValue = this.Model.HasEAuctions.Value;
            }
            if (resp.PPIMarketCode != null)
            {
                this.Model.PPIMarketCode.Value = resp.PPIMarketCode;
                this.Model.PPIMarketCode.OriginalValue = this.Model.PPIMarketCode.Value;
            }
            // The hook runs every time, even if every field above was skipped, and by then all
            // present fields and their OriginalValue settings are in place.
            OnAfterFillModel();
        }
    }
}
