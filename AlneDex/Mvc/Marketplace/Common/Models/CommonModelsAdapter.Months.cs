// Stand-in for the product's own code: puts the months' list of values of an init answer (part 024's request attestation documents)
// into its model.
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Administrativedocuments;

    public static partial class CommonModelsAdapter
    {
        // The months: a node per month added to the given list (a new one when none is given).
        public static NodeBase<MonthsLovValueNode> Transform(NodeBase<MonthsLovValueNode> models, CustomListDataContract<MonthsLovDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<MonthsLovValueNode>();
            if (dataContracts == null)
                return models;
            foreach (MonthsLovDataContract dataContract in dataContracts)
                models.AddChildNode(new MonthsLovValueNode { Value = dataContract });
            return models;
        }
    }
}
