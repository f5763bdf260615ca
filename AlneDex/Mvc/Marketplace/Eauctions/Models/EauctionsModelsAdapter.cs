// Stand-in for the product's own code: the adapter between the e-auctions' models and their data contracts (part 024's auctions
// widget).
namespace AlneDex.Mvc.Marketplace.Eauctions.Models
{
    using AlneDex.Services.Marketplace.Contracts.Eauctions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class EauctionsModelsAdapter
    {
        // A row per e-auction request given (the auctions widget's lists), in a new list when none is given.
        public static NodeBase<EAuctionRequestTemplateModelValueNode> Transform(NodeBase<EAuctionRequestTemplateModelValueNode> list, CustomListDataContract<EAuctionRequestTemplateDataContract> dcs)
        {
            list = list ?? new NodeBase<EAuctionRequestTemplateModelValueNode>();
            if (dcs == null)
                return list;
            foreach (EAuctionRequestTemplateDataContract dc in dcs)
                list.AddChildNode(new EAuctionRequestTemplateModelValueNode(Transform((EAuctionRequestTemplateModel)null, dc)));
            return list;
        }

        // An e-auction request, into the given model (a new one when none is given).
        public static EAuctionRequestTemplateModel Transform(EAuctionRequestTemplateModel model, EAuctionRequestTemplateDataContract dc)
        {
            model = model ?? new EAuctionRequestTemplateModel();
            if (dc == null)
                return model;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.Reference.Value = dc.Reference;
            model.Market.Value = dc.Market;
            model.ExternalId.Value = dc.ExternalId;
            model.EAuctionCreatedDate.Value = dc.EAuctionCreatedDate;
            model.EAuctionPublishedDate.Value = dc.EAuctionPublishedDate;
            model.EAuctionStartDate.Value = dc.EAuctionStartDate;
            model.EAuctionEndDate.Value = dc.EAuctionEndDate;
            model.EAuctionTypeLabel.Value = dc.EAuctionTypeLabel;
            model.EAuctionVersionLabel.Value = dc.EAuctionVersionLabel;
            model.EAuctionRequestState.Value = dc.EAuctionRequestState;
            model.StateLabel.Value = dc.StateLabel;
            model.EAuctionState.Value = dc.EAuctionState;
            model.EAuctionStateLabel.Value = dc.EAuctionStateLabel;
            return model;
        }

        // The e-auction invitations of a request (the supplier's opportunity dossier workspace): a node per invitation added to the
        // given list (a new one when none is given).
        public static NodeBase<GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> Transform(NodeBase<GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode> models, CustomListDataContract<GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract> dcs)
        {
            models = models ?? new NodeBase<GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode>();
            if (dcs == null)
                return models;
            foreach (var dc in dcs)
                models.AddChildNode(new GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModelValueNode(Transform(null, dc)));
            return models;
        }

        // An e-auction invitation, into the given model (a new one when none is given).
        public static GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel Transform(GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel model, GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetDataContract dc)
        {
            model = model ?? new GetEAuctionInvitationsByRequestUniqueIdentifierForWorkspaceDetailQueryResultSetModel();
            if (dc == null)
                return model;
            model.Reference.Value = dc.Reference;
            model.Market.Value = dc.Market;
            model.ExternalId.Value = dc.ExternalId;
            model.EAuctionCreatedDate.Value = dc.EAuctionCreatedDate;
            model.EAuctionStartDate.Value = dc.EAuctionStartDate;
            model.EAuctionEndDate.Value = dc.EAuctionEndDate;
            model.EAuctionState.Value = dc.EAuctionState;
            model.StateLabel.Value = dc.StateLabel;
            return model;
        }

        // The states of e-auctions (part 024's opportunity dossier work area's auctions widget): a node per state added to the given
        // list (a new one when none is given).
        public static NodeBase<AuctionStateValueNode> Transform(NodeBase<AuctionStateValueNode> list, CustomListDataContract<AuctionStateDataContract> dcs)
        {
            list = list ?? new NodeBase<AuctionStateValueNode>();
            if (dcs == null)
                return list;
            foreach (var item in dcs.Items)
                list.AddChildNode(new AuctionStateValueNode(item));
            return list;
        }

        // The extension methods of an e-auction (part 024's negotiation round notice view: its radio buttons), as the Community
        // Tendering adapter builds its own: a non-empty list given replaces the node, else the node is kept (new when none).
        public static NodeBase<ExtensionMethodEnumValueNode> Transform(NodeBase<ExtensionMethodEnumValueNode> list, CustomListDataContract<ExtensionMethodEnumDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<ExtensionMethodEnumValueNode>();
            }
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<ExtensionMethodEnumValueNode>();
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
                foreach (var item in enumDcList.Items)
                {
                    list.AddChildNode(new ExtensionMethodEnumValueNode(item));
                }
            }
            return list;
        }

        // An e-auction request as part 024's contract notice view's init answers it (its contract holds no member: the model is kept,
        // a new one when none).
        public static EAuctionRequestModel Transform(EAuctionRequestModel model, EAuctionRequestDataContract dc)
        {
            if (dc == null)
                return model;
            return model ?? new EAuctionRequestModel();
        }

        // The types of e-auctions (part 024's contract notice view): a node per value added to the given list (a new one when none).
        public static NodeBase<EAuctionRequestTypeValueNode> Transform(NodeBase<EAuctionRequestTypeValueNode> list, CustomListDataContract<EAuctionRequestTypeDataContract> dcs)
        {
            list = list ?? new NodeBase<EAuctionRequestTypeValueNode>();
            if (dcs == null)
                return list;
            foreach (var item in dcs.Items)
                list.AddChildNode(new EAuctionRequestTypeValueNode(item));
            return list;
        }

        // The versions of e-auctions (part 024's contract notice view): a node per value added to the given list (a new one when none).
        public static NodeBase<EAuctionRequestVersionValueNode> Transform(NodeBase<EAuctionRequestVersionValueNode> list, CustomListDataContract<EAuctionRequestVersionDataContract> dcs)
        {
            list = list ?? new NodeBase<EAuctionRequestVersionValueNode>();
            if (dcs == null)
                return list;
            foreach (var item in dcs.Items)
                list.AddChildNode(new EAuctionRequestVersionValueNode(item));
            return list;
        }
    }
}
