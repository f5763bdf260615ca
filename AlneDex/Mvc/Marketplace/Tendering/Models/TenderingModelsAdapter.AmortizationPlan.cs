// Stand-in for the product's own code: puts an amortization plan entry of the wire into its model (part 024's AmortizationPlanEdit), and
// a plan's entries onto the wire (part 024's request settings dialog of an amendment saves the amendment's plan).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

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

        // An amortization plan entry onto the wire: the members the transform above reads back.
        public static AmortizationPlanDataContract Transform(this AmortizationPlanModel model)
        {
            if (model == null)
                return null;
            return new AmortizationPlanDataContract
            {
                PaymentId = model.PaymentId.Value,
                PaymentPlanValue = model.PaymentPlanValue.Value,
                AmortizationValue = model.AmortizationValue.Value
            };
        }

        // A plan's entries onto the wire, one per node holding an entry.
        public static CustomListDataContract<AmortizationPlanDataContract> Transform(NodeBase<AmortizationPlanModelValueNode> models)
        {
            var dataContracts = new CustomListDataContract<AmortizationPlanDataContract>();
            if (models == null)
                return dataContracts;
            foreach (AmortizationPlanModelValueNode node in models.ChildNodes)
                if (node.Value != null)
                    dataContracts.Add(Transform(node.Value));
            return dataContracts;
        }
    }
}
