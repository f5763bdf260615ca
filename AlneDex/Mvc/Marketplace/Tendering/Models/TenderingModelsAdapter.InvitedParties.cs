// Stand-in for the product's own code: the companies invited to a procedure request, onto the wire (part 024's invite more
// suppliers dialog sends them to the marketplace Tendering service's RequestViewNotifyBidders).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // Each invited company with its request's PPI, its invitation configuration and its flags; none when the list is none.
        public static CustomListDataContract<InvitedPartiesDataContract> Transform(NodeBase<InvitedPartiesModelValueNode> models)
        {
            if (models == null)
                return null;
            var list = new CustomListDataContract<InvitedPartiesDataContract>();
            list.Items = new CustomList<InvitedPartiesDataContract>();
            foreach (InvitedPartiesModelValueNode node in models.ChildNodes)
            {
                var model = node.Value;
                if (model == null)
                    continue;
                list.Items.Add(new InvitedPartiesDataContract
                {
                    CompanyCode = model.CompanyCode.Value,
                    PPI = model.PPI.Value,
                    InvitationConfigInvitedPartiesId = model.InvitationConfigInvitedPartiesId.Value,
                    AlowSelection = model.AlowSelection.Value,
                    DirectInvitation = model.DirectInvitation.Value,
                    IsVisibleToBuyer = model.IsVisibleToBuyer.Value
                });
            }
            return list;
        }
    }
}
