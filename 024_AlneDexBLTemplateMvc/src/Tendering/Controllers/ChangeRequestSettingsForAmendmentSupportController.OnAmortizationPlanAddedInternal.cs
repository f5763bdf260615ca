/*
 * Handles two AJAX-style actions on the change-request settings controller for an amendment's
 * amortization plans, each returning an EmptyResult. OnAmortizationPlanAddedInternal reads the
 * popup's edit model and copies its values into a new plan node. It then either updates the
 * existing plan with the same PaymentId or appends the new node, re-sorts the list and writes the
 * plan's table row. UpdateSelectedAmortizationPlansInternal toggles one amortization ID in the
 * model's selection set.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    #region Using Directives

    using System.Linq;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

    #endregion

    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        protected override ActionResult OnAmortizationPlanAddedInternal()
        {
            // A null result means the popup supplied no data, so the plan list is left unchanged,
            // but the row below is still written.
            var model = GetModelInstance<Models.AmortizationPlanEditModel>(OnAmortizationPlanAddedPopupModelKey);

            if (model != null)
            {
                // The plan collection is created on first use so that the lookup and AddChildNode
                // calls below have a list to work on.
                if (Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan == null 
                    || Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value == null)
                {
                    Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModelValueNode>();
                }

                var amortizationPlan = new AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModelValueNode();

                amortizationPlan.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.AmortizationPlanModel();
                amortizationPlan.Value.Id.Value = model.CurrentAmortizationPlan.Value.Id.Value;
                // The popup's AmortizationID takes precedence, and the current plan's PaymentId is
                // used only when it is null.
                amortizationPlan.Value.PaymentId.Value = model.AmortizationID.Value ?? model.CurrentAmortizationPlan.Value.PaymentId.Value;
                // Missing amounts are stored as 0 rather than left empty.
                amortizationPlan.Value.AmortizationValue.Value = !model.CurrentAmortizationPlan.Value.AmortizationValue.HasValue ? 0 : model.CurrentAmortizationPlan.Value.AmortizationValue.Value;
                amortizationPlan.Value.PaymentPlanValue.Value = !model.CurrentAmortizationPlan.Value.PaymentPlanValue.HasValue ? 0 : model.CurrentAmortizationPlan.Value.PaymentPlanValue.Value;

                // PaymentId is the match key, so adding a plan whose PaymentId is already listed
                // edits that entry instead of creating a duplicate.
                var item = Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault(plan => plan.Value.PaymentId.Value.Value == amortizationPlan.Value.PaymentId.Value);
                

                if (Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.HasValue && item != null && item.HasValue)
                {
                    var replaceCollection = Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value;

                    // Only the two amounts are overwritten, and the existing entry keeps its own
                    // Id.
                    replaceCollection.FirstOrDefault(plan => plan.Value.PaymentId.Value.Value == amortizationPlan.Value.PaymentId.Value).Value.AmortizationValue.Value = amortizationPlan.Value.AmortizationValue.Value;
                    replaceCollection.FirstOrDefault(plan => plan.Value.PaymentId.Value.Value == amortizationPlan.Value.PaymentId.Value).Value.PaymentPlanValue.Value = amortizationPlan.Value.PaymentPlanValue.Value;
                }
                else
                {
                    Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.AddChildNode(amortizationPlan);
                }

                // Sorting after both the update and the append keeps the list ordered by Id.
                SortAmortizationPlanById();
            }

            InitializeAmortizationPlanRowElement();

            using (var writer = CreateHtmlTextWriter())
            {
                WriteRow(writer, _trAmortizationPlanRow);
            }

            return new EmptyResult();
        }

        protected override ActionResult UpdateSelectedAmortizationPlansInternal()
        {
            if (Model.SelectedAmortizationPlans == null || Model.SelectedAmortizationPlans.Value == null)
            {
                Model.SelectedAmortizationPlans.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Int64ValueNode>();
            }

            // The selection acts as a toggle, so with {5} selected a request for 5 empties it,
            // while a request for 7 gives {5, 7}.
            var selectedAmortizationPlan = Model.SelectedAmortizationPlans.Value.FirstOrDefault(o => o.Value.Value == UpdateSelectedAmortizationPlansAmortizationID.Value);

            if (selectedAmortizationPlan == null)
            {
                Model.SelectedAmortizationPlans.Value.AddChildNode(new Int64ValueNode(UpdateSelectedAmortizationPlansAmortizationID.Value));
            }
            else
            {
                Model.SelectedAmortizationPlans.Value.RemoveChildNode(selectedAmortizationPlan);
            }

            // No view is rendered because the changed selection lives only in the model.
            return new EmptyResult();
        }
    }
}
