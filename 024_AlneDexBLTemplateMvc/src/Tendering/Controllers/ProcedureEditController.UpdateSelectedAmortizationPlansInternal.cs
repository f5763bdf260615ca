using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using System.Linq;
using System.Web.Mvc;
using Generated = AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController : Generated.ProcedureEditControllerGenerated, IMVCViewFlatTreeController
    {

        /// <summary>
        /// Toggles one amortization ID in the selection: adds it if absent, removes it if present,
        /// so a repeated call undoes the previous one. Returns an empty result because the page
        /// keeps its own state.
        /// </summary>
        protected override ActionResult UpdateSelectedAmortizationPlansInternal()
        {
            // Only Value is replaced here, so a null SelectedAmortizationPlans itself still throws
            // on the assignment.
            if (Model.SelectedAmortizationPlans == null || Model.SelectedAmortizationPlans.Value == null)
            {
                Model.SelectedAmortizationPlans.Value = new TreeModel.NodeBase<TreeModel.ValueNodes.Int64ValueNode>();
            }

            // Matching is by ID, so the selection never holds the same amortization twice through
            // this method.
            var node = Model.SelectedAmortizationPlans.Value.FirstOrDefault(o => o.Value.Value == UpdateSelectedAmortizationPlansAmortizationID.Value);

            if (node == null)
            {
                Model.SelectedAmortizationPlans.Value.AddChildNode(new TreeModel.ValueNodes.Int64ValueNode(UpdateSelectedAmortizationPlansAmortizationID.Value));
            }
            else
            {
                Model.SelectedAmortizationPlans.Value.RemoveChildNode(node);
            }

            return new EmptyResult();
        }

        /// <summary>
        /// True means more amortization may still be added. A plan whose financial settings are
        /// explicitly not editable reports false, while a null flag counts as editable.
        /// </summary>
        protected override bool MaximumAmortizationValueReached()
        {
            if (Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value != null && Model.FinancialSettingsEditable.Value.Value == false) return false;
            //The sum of all amortizations not paid yet with the AdvancedPayment option unchecked or amortizations percentage that will be paid + percentage already paid
            var sumAmortizationValue = 0M;

            //The sum of all payment plans not paid yet(the difference between the ammount already paid and the amortization value [if there is an anticipation it might exceed the amortization value]) with the AdvancedPayment option checked (that means that it can be advanced the amortization value)
            var sumPaymentPlanValue = 0M;

            // Stays false when there is no request or the amortization plan is empty, so an empty
            // plan falls through to the sum check with 0 and returns true.
            var paymentPlanPerAmortialization = false;

            if (Model.CurrentRequest != null && Model.CurrentRequest.Value != null && Model.CurrentRequest.Value.FinancialSettings != null && Model.CurrentRequest.Value.FinancialSettings.Value != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
            {
                // Every wrapper must be non-null and set; anything missing counts as no payment
                // plan.
                paymentPlanPerAmortialization = Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan != null && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.Value.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value;

                //amortization plan defined by amortizations
                sumAmortizationValue += Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.Sum(v => v.Value.AmortizationValue.Value.Value);

                // Only the first amortization is checked for a payment plan value, yet every row
                // is summed, so a later row without one throws.
                if (paymentPlanPerAmortialization && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault().Value.PaymentPlanValue != null && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault().Value.PaymentPlanValue.HasValue && Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault().Value.PaymentPlanValue.Value.HasValue)
                {
                    //payment plan defined by amortizations
                    sumPaymentPlanValue += Model.CurrentRequest.Value.FinancialSettings.Value.AmortizationPlan.Value.Sum(v => v.Value.PaymentPlanValue.Value.Value);
                }
            }

            // Without a payment plan only the amortization total matters, e.g. 60 + 30 = 90 allows
            // more while 100 does not.
            if (!paymentPlanPerAmortialization)
            {
                //the amortization plan has no child amortizations: when an anticipation occurs only the inserted value is controled by amortizations, so the sumAmortizationValue will be of 100%
                return sumAmortizationValue < 100;
            }

            //the amortization plan has child amortizations
            if (Model.CurrentRequest.Value.FinancialSettings.Value.DefinePaymentPlan.Value == true)
            {
                //only payment plan per amortiaztion will exist
                if (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value == true)
                {
                    // With advance payments both totals must reach at least 100 to block adding,
                    // e.g. 100 and 80 still allow more.
                    if (sumAmortizationValue < 100 || sumPaymentPlanValue < 100) return true;
                    if (sumAmortizationValue >= 100 && sumPaymentPlanValue >= 100) return false;

                }
                else if (Model.CurrentRequest.Value.FinancialSettings.Value.AdvancePayments.Value == false)
                {
                    // Without advance payments only the payment plan total decides.
                    if (sumPaymentPlanValue < 100) return true;
                    return false;
                }
            }

            // Any other combination ends up here and still allows adding.
            return true;   
        }
    }
}
