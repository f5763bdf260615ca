// Stand-in for the product's own code: an entry of the amortization plan of a procedure request's or amendment's financial
// settings (its payment number, its payment plan and amortization percentages), as part 024's AmortizationPlanEdit edits it: the
// dialog edits the Update copies, and Confirm copies them back to the stored values.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class AmortizationPlanModel : MVCEntityModelBase
    {
        public AmortizationPlanModel()
        {
            AddChildNode(OriginalPaymentId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode());
            AddChildNode(PaymentId = new Int32ValueNode());
            AddChildNode(PaymentPlanValue = new DecimalValueNode());
            AddChildNode(AmortizationValue = new DecimalValueNode());
            AddChildNode(PaymentPlanUpdateValue = new DecimalValueNode());
            AddChildNode(AmortizationUpdateValue = new DecimalValueNode());
        }

        // The entry's number in the plan (1, 2, ...).
        public Int32ValueNode PaymentId { get; set; }

        // The stored percentages of the payment plan and of the amortization.
        public DecimalValueNode PaymentPlanValue { get; set; }

        public DecimalValueNode AmortizationValue { get; set; }

        // The values being edited in the dialog.
        public DecimalValueNode PaymentPlanUpdateValue { get; set; }

        public DecimalValueNode AmortizationUpdateValue { get; set; }

        // The payment id the entry was matched under (part 024's procedure edit sets it to PaymentId when it adds the entry).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode OriginalPaymentId { get; set; }
    }
}
