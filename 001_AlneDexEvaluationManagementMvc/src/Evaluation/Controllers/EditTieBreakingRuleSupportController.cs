/*
 * Backs a modal dialog that creates one tie-breaking rule for an evaluation system. Create seeds a
 * new rule with a random Id, a change of rule type keeps the criterion fields in step and redraws
 * one form row, and Confirm fills in the derived fields before calling the opener's OnRuleAdded
 * action.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Web.UI;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers
{
    public class EditTieBreakingRuleSupportController : EditTieBreakingRuleSupportControllerGenerated
    {
        /// <summary>
        /// The criterion is validated only when a rule type is set and equals
        /// AccordingToEvalCriteria, so other rule types can be confirmed without one.
        /// </summary>
        protected override void AddValidationNodesForConfirm()
        {
            if (Model.TieBreakingRuleInEdition.Value.RuleType.HasValue)
            {
                if (Model.TieBreakingRuleInEdition.Value.RuleType.Value.Value == TieBreakRuleTypeDataContract.AccordingToEvalCriteria)
                {
                    NodeValidationContext.Current.AddNode(Model.TieBreakingRuleInEdition.Value.CriteriaId);
                }
            }
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            base.ConfirmInternal(frmData);

            if (Model.TieBreakingRuleInEdition.Value.RuleType.HasValue)
            {
                var RuleType = Model.TieBreakingRuleInEdition.Value.RuleType.Value;

                if (RuleType.HasValue && RuleType.Value == TieBreakRuleTypeDataContract.AccordingToEvalCriteria)
                {
                    // The description is copied from the one evaluation criterion whose Id equals
                    // the selected CriteriaId.
                    EvaluationCriteriaModelValueNode evalCriteria =  Model.Criteria.Value.SingleOrDefault(obj => obj.Value.Id.Value == Model.TieBreakingRuleInEdition.Value.CriteriaId.Value);

                    Model.TieBreakingRuleInEdition.Value.CriteriaDescription.Value = evalCriteria.Value.Descriptor.Value;
                }
            }

            // The new rule goes after all existing ones: with no rule list it gets level 1, and
            // with two rules already present it gets level 3.
            int ruleLevel;

            if (!Model.TieBreakingRules.HasValue)
            {
                ruleLevel = 1;
            }
            else
            {
                ruleLevel = Model.TieBreakingRules.Value.ChildNodesCount + 1;
            }

            Model.TieBreakingRuleInEdition.Value.RuleLevel.Value = (short)ruleLevel;
            Model.TieBreakingRuleInEdition.Value.EvaluationSystemTieBreakingRulesId.Value = Model.CurrentEvalSystem.Value.Id.Value;
            return CloseModalAndCallOpenerAction("Evaluation", "EvaluationSystemEdit", "OnRuleAdded");
        }

        protected override ActionResult CloseInternal()
        {
            return CloseModal();
        }

        protected override ActionResult CreateInternal()
        {
            Model.TieBreakingRuleInEdition.Value = new TieBreakingRuleModel();
            Model.TieBreakingRuleInEdition.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;

            var res =base.CreateInternal();

            // The criterion is always flagged as required, but AddValidationNodesForConfirm adds
            // it to validation only for the AccordingToEvalCriteria type.
            Model.TieBreakingRuleInEdition.Value.CriteriaId.IsRequiredAttribute = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => {
                return true;
            });

            return res;
        }

        protected override ActionResult OnRuleTypeChangedInternal(FormCollection frmData)
        {
            base.OnRuleTypeChangedInternal(frmData);

            if (Model.TieBreakingRuleInEdition.Value.RuleType.HasValue)
            {
                var RuleType = Model.TieBreakingRuleInEdition.Value.RuleType.Value.Value;

                // Switching to any other rule type clears a criterion chosen earlier, so no old Id
                // or description stays with the rule.
                if (RuleType != TieBreakRuleTypeDataContract.AccordingToEvalCriteria)
                {
                    Model.TieBreakingRuleInEdition.Value.CriteriaId.Value = null;
                    Model.TieBreakingRuleInEdition.Value.CriteriaDescription.Value = string.Empty;
                }
            }

            // Only the third row of the main table is rebuilt and written, and the EmptyResult
            // means no full view is rendered.
            InitializeMainFormRuleMainTableRow3Element();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _frmMainFormFdsRuleTblMainTableTrRow3);
            }
            
            return new EmptyResult();
        }
    }
}
