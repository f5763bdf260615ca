// Stand-in for the product's own code: the transforms of the marketplace references that part 024's supplier opportunity dossier
// workspace and its detail read from their inits' answers: the contract notices of the detail (a model per notice, as a notice is
// transformed alone) and a user the workspace's search was filtered on (its code and display name, as a list of users gives them).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ReferencesModelsAdapter
    {
        // The contract notices added to the list (a new list when none is given).
        public static NodeBase<ContractNoticeRefModelValueNode> Transform(NodeBase<ContractNoticeRefModelValueNode> list, CustomListDataContract<ContractNoticeRefDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<ContractNoticeRefModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ContractNoticeRefDataContract dc in dcs)
                list.AddChildNode(new ContractNoticeRefModelValueNode(Transform((ContractNoticeRefModel)null, dc)));
            return list;
        }

        // A user (the given model, a new one when none is given; the model as it is without a contract).
        public static UserRefModel Transform(UserRefModel model, UserRefDataContract dc)
        {
            if (dc == null)
                return model;
            model = model ?? new UserRefModel();
            model.UserCode.Value = dc.UserCode;
            model.Code.Value = dc.UserCode;
            model.DisplayName.Value = dc.DisplayName;
            return model;
        }
    }
}
