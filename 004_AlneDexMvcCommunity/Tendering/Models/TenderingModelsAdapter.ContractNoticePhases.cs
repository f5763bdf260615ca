// The part's own code that no file holds: the Tendering models adapter's transform of the contract notices that the contract notice
// phases screen's init answers (one a phase, in the answer's order) to its list of contract notice models: each notice's identifier
// and phase name, which the screen shows.
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    public static partial class TenderingModelsAdapter
    {
        public static NodeBase<ContractNoticeModelValueNode> Transform(NodeBase<ContractNoticeModelValueNode> list, CustomListDataContract<ContractNoticeDataContract> dcs)
        {
            if (dcs != null && dcs.Items != null)
            {
                if (list == null)
                {
                    list = new NodeBase<ContractNoticeModelValueNode>();
                }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (ContractNoticeDataContract dc in dcs.Items)
                {
                    list.AddChildNode(new ContractNoticeModelValueNode(Transform(new ContractNoticeModel(), dc)));
                }
            }
            return list;
        }

        public static ContractNoticeModel Transform(ContractNoticeModel model, ContractNoticeDataContract dc)
        {
            if (model != null && dc != null)
            {
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.PhaseName != null)
                {
                    model.PhaseName.Value = dc.PhaseName;
                    model.PhaseName.OriginalValue = model.PhaseName.Value;
                }
            }
            return model;
        }
    }
}
