// Stand-in for the product's own code: the financial settings of a procedure request or amendment (its advance payments), as part
// 024's procedure edit model reads them.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class FinancialSettingsModel : Generated.FinancialSettingsModelGenerated
    {
        public FinancialSettingsModel()
        {
            AddChildNode(AdvancePayments = new BooleanValueNode());
            AddChildNode(AdvancePaymentsPercentage = new DecimalValueNode());
            AddChildNode(DefinePaymentPlan = new BooleanValueNode());
            AddChildNode(AmortizationPlan = new AmortizationPlanModelValueNodeCollectionValueNode());
        }

        // Whether advance payments are made, and their percentage of the price.
        public BooleanValueNode AdvancePayments { get; set; }

        public DecimalValueNode AdvancePaymentsPercentage { get; set; }

        // Whether the procedure defines a payment plan, and the plan's entries (amortization and payment percentages).
        public BooleanValueNode DefinePaymentPlan { get; set; }

        public AmortizationPlanModelValueNodeCollectionValueNode AmortizationPlan { get; set; }
    }
}
