/*
 * Decides whether an amendment's amortization plan still needs more rows, by summing the plan's
 * amortization and, where a payment plan is defined, payment plan percentages and comparing them
 * with 100, and adjusts how each amortization grid row is built. The two row overrides first let
 * the base controller create the element and then change it: one ticks the row's checkbox when its
 * payment id is among the selected plans, the other relabels the payment id with a zero-padded
 * number.
 */
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        protected override bool MaximumAmortizationValueAmendmentReached()
        {
            // Only an explicit false stops the check here; a null node or null value counts as
            // editable.
            if (Model.FinancialSettingsEditable != null && Model.FinancialSettingsEditable.Value != null && !Model.FinancialSettingsEditable.Value.Value)
                return false;
            decimal totalAmortizationAmendmentPercentage = 0m,
                totalPaymentPlanAmendmentPercentage = 0m;
            var dispayPaymentPlansInPercentages = false;
            // When any part of this chain is missing or the plan has no rows, both totals stay 0
            // and the flag stays false, so the method returns true at the first branch below.
            if (Model.CurrentAmendment != null && Model.CurrentAmendment.Value != null &&
                Model.CurrentAmendment.Value.FinancialSettings != null && Model.CurrentAmendment.Value.FinancialSettings.Value != null &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan != null && Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value != null &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.ChildNodesCount > 0)
            {
                // True only when DefinePaymentPlan holds a value and that value is true.
                dispayPaymentPlansInPercentages =
                    Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan != null &&
                    Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.HasValue &&
                    Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.Value.HasValue
                        ? Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.Value.Value
                        : false;

                // Each row is read without a null check, so every row must carry an amortization
                // value.
                totalAmortizationAmendmentPercentage +=
                    Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.Sum(
                        v => v.Value.AmortizationValue.Value.Value);
                // Only the first row's payment plan value is checked before the values of all rows
                // are summed.
                if (dispayPaymentPlansInPercentages &&
                    Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault().Value
                        .PaymentPlanValue != null &&
                    Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault().Value
                        .PaymentPlanValue.HasValue &&
                    Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.FirstOrDefault().Value
                        .PaymentPlanValue.Value.HasValue)
                {
                    totalPaymentPlanAmendmentPercentage +=
                        Model.CurrentAmendment.Value.FinancialSettings.Value.AmortizationPlan.Value.Sum(
                            v => v.Value.PaymentPlanValue.Value.Value);
                }
            }
            // Example: rows of 40 and 60 total 100 and give false; rows of 40 and 50 total 90 and
            // give true.
            if (!dispayPaymentPlansInPercentages)
            {
                if (totalAmortizationAmendmentPercentage < 100)
                    return true;
                else
                    return false;
            }
            //has to consider payment plan percentages
            else if (Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.Value == true &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value == true)
            {
                // Either total below 100 gives true; both exactly 100 gives false. Totals such as
                // 120 and 100 match neither test and reach the final return.
                if (totalAmortizationAmendmentPercentage < 100 || totalPaymentPlanAmendmentPercentage < 100)
                    return true;
                else if (totalAmortizationAmendmentPercentage == 100 && totalPaymentPlanAmendmentPercentage == 100)
                    return false;
            }
            else if (Model.CurrentAmendment.Value.FinancialSettings.Value.DefinePaymentPlan.Value == true &&
                Model.CurrentAmendment.Value.FinancialSettings.Value.AdvancePayments.Value == false)
            {
                // Without advance payments only the payment plan total is compared; the
                // amortization total is ignored.
                if (totalPaymentPlanAmendmentPercentage < 100)
                    return true;
                else
                    return false;
            }
            else if (totalAmortizationAmendmentPercentage < 100)
                return true;
            else
                return false;

            // Reached only from the advance-payments branch when neither total is below 100 but
            // they are not both exactly 100.
            return true;
        }

        public override MVCViewCheckBox InitializeAmortizationSelectionCheckboxElement(MVCViewElement amortizationSelectionColColumn, AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            MVCViewCheckBox checkBoxAmortizationPlanItem = base.InitializeAmortizationSelectionCheckboxElement(amortizationSelectionColColumn, item, rowIdxAmortizantionPlanGrid);
            if (Model.SelectedAmortizationPlans != null && Model.SelectedAmortizationPlans.Value != null)
            {
                // Compares each selected Int64 node's value with this row's PaymentId.
                Int64ValueNode selectedPayment = Model.SelectedAmortizationPlans.Value.FirstOrDefault(o => o.Value.Value == item.Value.PaymentId.Value.Value);

                // The box is only ever set to checked here; when no match is found, the base
                // element's checked state is kept as built.
                if (selectedPayment != null)
                {
                    checkBoxAmortizationPlanItem.IsChecked = true;
                }
            }

            return checkBoxAmortizationPlanItem;
        }

        public override MVCViewSpan InitializePaymentIdSpanElement(MVCViewElement paymentColColumn, AmortizationPlanModelValueNode item, int rowIdxAmortizantionPlanGrid)
        {
            MVCViewSpan spanViewElementPaymentItem = base.InitializePaymentIdSpanElement(paymentColColumn, item, rowIdxAmortizantionPlanGrid);
            // The "000" format pads the id to at least three digits, so 7 becomes "007" and 1234
            // stays "1234", before it is placed into the localized label pattern.
            spanViewElementPaymentItem.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Format(TenderingMessages.AmortizationPlanPaymentLabel.Value, item.Value.PaymentId.Value.Value.ToString("000")));
            return spanViewElementPaymentItem;
        }
    }
}
