// Stand-in for the product's own code: the transforms of the users of the marketplace references and of the criteria of a search of
// a company's members, as part 024's workflow view reads them from its init answer.
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ReferencesModelsAdapter
    {
        // Adds a model per user (its code) to the list (a new list when none is given).
        public static NodeBase<UserRefModelValueNode> Transform(NodeBase<UserRefModelValueNode> list, CustomListDataContract<UserRefDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<UserRefModelValueNode>();
            if (dcs == null)
                return list;
            foreach (UserRefDataContract dc in dcs)
            {
                var model = new UserRefModel();
                model.UserCode.Value = dc.UserCode;
                model.Code.Value = dc.UserCode;
                model.DisplayName.Value = dc.DisplayName;
                list.AddChildNode(new UserRefModelValueNode(model));
            }
            return list;
        }

        // The criteria of a search of a company's members (a new model when none is given): its text.
        public static UserRefSearchMembersQueryParametersModel Transform(UserRefSearchMembersQueryParametersModel model, UserRefSearchMembersQueryParametersDataContract dc)
        {
            model = model ?? new UserRefSearchMembersQueryParametersModel();
            if (dc != null)
                model.InputText.Value = dc.InputText;
            return model;
        }
    }
}
