// Stand-in for the product's own code: the transforms that part 024's schedule change dialog of an amendment
// (ChangeRequestScheduleForAmendmentSupport) sends its edited schedule and opening phases with.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // The schedule's dates to send: each date's id and the date and time chosen.
        public static CustomListDataContract<RequestDateDataContract> Transform(NodeBase<RequestDateModelValueNode> models)
        {
            var dataContracts = new CustomListDataContract<RequestDateDataContract>();
            if (models == null)
                return dataContracts;
            foreach (RequestDateModelValueNode node in models)
            {
                if (node.Value == null)
                    continue;
                dataContracts.Add(new RequestDateDataContract
                {
                    Id = node.Value.Id.Value,
                    SelectedDateTime = node.Value.SelectedDateTime.Value,
                });
            }
            return dataContracts;
        }

        // The opening phases to send, each as its own transform gives it.
        public static CustomListDataContract<OpeningPhaseConfigDataContract> Transform(NodeBase<OpeningPhaseConfigModelValueNode> models)
        {
            var dataContracts = new CustomListDataContract<OpeningPhaseConfigDataContract>();
            if (models == null)
                return dataContracts;
            foreach (OpeningPhaseConfigModelValueNode node in models)
            {
                if (node.Value != null)
                    dataContracts.Add(Transform(node.Value));
            }
            return dataContracts;
        }
    }
}
