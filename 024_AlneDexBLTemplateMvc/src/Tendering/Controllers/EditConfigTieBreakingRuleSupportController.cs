/*
 * Drives a modal editor for one tie-breaking rule that belongs to the current evaluation item.
 * Creating seeds a fresh rule model with a random id. Changing the rule type clears the criterion
 * fields when the type is not Criterion, then re-renders only the third row of the rule table.
 * Confirming checks the type, criterion and description, then sets the rule's level and parent
 * item id, closes the modal and notifies the opener. Each validation failure adds a translated
 * error message and returns an empty result instead of closing the modal.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{ 

	using System.Linq;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.Messages;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
	using HtmlTextWriter = System.Web.UI.HtmlTextWriter;
    using Fenlalio.Translator.Services.Contracts.Core;



    /// <summary>
    /// Class EditConfigTieBreakingRuleSupportController.
    /// </summary>
    public class EditConfigTieBreakingRuleSupportController : Generated.EditConfigTieBreakingRuleSupportControllerGenerated
    {

        protected override ActionResult CreateInternal()
        {
            Model.TieBreakingRuleInEdition.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.TieBreakingRuleModel();
            // The new rule gets an identifier at creation, before the base create logic runs, so
            // it can be told apart from other rules in the item.
            Model.TieBreakingRuleInEdition.Value.Id.Value = MVCEntityModelBase.GenerateRandomId().Value;
            return base.CreateInternal();
        }

        protected override ActionResult OnRuleTypeChangedInternal(FormCollection frmData)
        {
            // The base handler runs first so the model carries the newly posted rule type before
            // the criterion fields are checked.
            base.OnRuleTypeChangedInternal(frmData);

            //Limpar as  propriedades de critérios caso não seja necessário
            if (Model.TieBreakingRuleInEdition.Value.RuleType.HasValue)
	        {
                    // This compares the nullable inner value, so a present wrapper holding a null
                    // type also clears the criterion id and description.
                    if (Model.TieBreakingRuleInEdition.Value.RuleType.Value != AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.Criterion)
                    {
                        Model.TieBreakingRuleInEdition.Value.CriterionId.Value = null;
                        Model.TieBreakingRuleInEdition.Value.CriteriaDescription.Value = string.Empty;
                    }
	        }

            //atualizar a tabela...
            InitializeMainFormRuleMainTableRow3Element();
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                // Only the HTML of row 3 is written to the response; the empty result below keeps
                // anything else from being rendered.
                WriteRow(writer, _frmMainFormFdsRuleTblMainTableTrRow3);
            }

            return new EmptyResult();
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            // Executada a validação do modelo do registo atual.
            base.ConfirmInternal(frmData);

            // Both levels are checked: the wrapper must hold a value, and that nullable type must
            // itself be set.
            if (Model.TieBreakingRuleInEdition.Value.RuleType.HasValue && Model.TieBreakingRuleInEdition.Value.RuleType.Value.HasValue)
            {
                AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract ruleType = Model.TieBreakingRuleInEdition.Value.RuleType.Value.Value;
                //validar se as propriedades estão corretamente preenchidas...
                if (ruleType == AlneDex.Services.Marketplace.Contracts.TenderingSupport.TieBreakRuleTypeDataContract.Criterion)
                {
                    // A Criterion rule needs a criterion id, and its description is copied from
                    // the matching entry in the current item's criteria.
                    if (Model.TieBreakingRuleInEdition.Value.CriterionId.HasValue && Model.TieBreakingRuleInEdition.Value.CriterionId.Value.HasValue)
                    {
                        //pesquisar o critério de avaliação
                        var criterion = (from obj in Model.CurrentEvalItem.Value.Criteria.Value.ToList()
                                                               where obj.Value.Id.Value == Model.TieBreakingRuleInEdition.Value.CriterionId.Value
                                                               select obj).SingleOrDefault();

                        //atualizar os dados do critério no regra de desempate...
                        Model.TieBreakingRuleInEdition.Value.CriteriaDescription.Value = criterion.Value.Descriptor.Value;
                    }
                    else
                    {
                        Messages.Add(new MVCViewMessage { MessageType = MessageType.Error, Text = TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.RequestTieBreakValidateCriterion") });
                        return new EmptyResult();
                    }
                }

                // The description is checked for every rule type, after the criterion check.
                if (string.IsNullOrEmpty(Model.TieBreakingRuleInEdition.Value.Description.Value))
                {
                    Messages.Add(new MVCViewMessage { MessageType = MessageType.Error, Text = TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.RequestTieBreakValidateDescription") });
                    return new EmptyResult();
                }

                //Tratar as propriedades base: ordem e fileiras...
                int ruleOrder;
                if (!Model.CurrentEvalItem.Value.TieBreakingRules.HasValue)
                {
                    ruleOrder = 1;
                }
                else
                {
                    // The new rule goes to the end of the list: with three existing rules it gets
                    // level 4, and with no rule collection it gets level 1.
                    ruleOrder = Model.CurrentEvalItem.Value.TieBreakingRules.Value.ChildNodesCount + 1;
                }

                Model.TieBreakingRuleInEdition.Value.RuleLevel.Value = (short)ruleOrder;
                Model.TieBreakingRuleInEdition.Value.EvaluationConfigItemTieBreakingRulesId.Value = Model.CurrentEvalItem.Value.Id.Value;

                // Closes the modal and calls the opener's OnRuleAdded action on
                // EvaluationConfigEdit, which receives the completed rule.
                return CloseModalAndCallOpenerAction("Tendering", "EvaluationConfigEdit", "OnRuleAdded");
            }

            //Mensagem de validação
            Messages.Add(new MVCViewMessage { MessageType = MessageType.Error, Text = TranslatorManager.GetSentenceValue("BusinessLine.Tendering.TenderingMessages.RequestTieBreakValidateRuleAndType") });
            // Reached only when no rule type was chosen.
            return new EmptyResult();
        }

        protected override ActionResult CancelInternal()
        {
            // Cancelling closes the modal without notifying the opener.
            return CloseModal();
        }
    }
}
