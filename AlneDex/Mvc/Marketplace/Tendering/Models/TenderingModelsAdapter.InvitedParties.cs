// Stand-in for the product's own code: the companies invited to a procedure request, onto the wire (part 024's invite more
// suppliers dialog sends them to the marketplace Tendering service's RequestViewNotifyBidders) and from it (part 024's invitation
// configuration edit lists them).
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
    
        // The invited companies the service answers, in new nodes (the given list is not used: callers set or add them); none when
        // it answers none.
        public static NodeBase<InvitedPartiesModelValueNode> Transform(NodeBase<InvitedPartiesModelValueNode> models, CustomListDataContract<InvitedPartiesDataContract> dataContracts)
        {
            var parties = new NodeBase<InvitedPartiesModelValueNode>();
            if (dataContracts == null)
                return parties;
            foreach (InvitedPartiesDataContract dc in dataContracts)
                parties.AddChildNode(new InvitedPartiesModelValueNode(Transform((InvitedPartiesModel)null, dc)));
            return parties;
        }

        // An invited company: its code, request, invitation and flags, and its business card (its code and name).
        public static InvitedPartiesModel Transform(InvitedPartiesModel model, InvitedPartiesDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new InvitedPartiesModel();
            model.Id.Value = dataContract.Id;
            model.CompanyCode.Value = dataContract.CompanyCode;
            model.PPI.Value = dataContract.PPI;
            model.InvitationConfigInvitedPartiesId.Value = dataContract.InvitationConfigInvitedPartiesId;
            model.AlowSelection.Value = dataContract.AlowSelection;
            model.DirectInvitation.Value = dataContract.DirectInvitation;
            model.IsVisibleToBuyer.Value = dataContract.IsVisibleToBuyer;
            model.ChosenByCategoryMatching.Value = dataContract.ChosenByCategoryMatching;
            var card = new Fenlalio.CommonLibrary.MvcBase.Businesscards.Models.CompanyBusinessCardModel();
            card.Code.Value = dataContract.CompanyCode;
            card.Name.Value = dataContract.CompanyName;
            model.CompanyBusinessCard.Value = card;
            return model;
        }
    }
}
