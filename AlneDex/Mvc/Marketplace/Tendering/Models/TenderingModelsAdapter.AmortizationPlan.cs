// Stand-in for the product's own code: puts an amortization plan entry of the wire into its model (part 024's AmortizationPlanEdit).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // An amortization plan entry, into the given model (a new one when none is given).
        public static AmortizationPlanModel Transform(AmortizationPlanModel model, AmortizationPlanDataContract dc)
        {
            model = model ?? new AmortizationPlanModel();
            if (dc == null)
                return model;
            model.PaymentId.Value = dc.PaymentId;
            model.PaymentPlanValue.Value = dc.PaymentPlanValue;
            model.AmortizationValue.Value = dc.AmortizationValue;
            return model;
        }
    }
}
