// Stand-in for the product's own code: turns the reference data contracts of a service response into the models of a
// screen's model (part 001's market association dialog).
namespace AlneDex.Mvc.Marketplace.References.Models
{
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ReferencesModelsAdapter
    {
        // Adds a model per market to the list (a new list when none is given).
        public static NodeBase<MarketRefModelValueNode> Transform(NodeBase<MarketRefModelValueNode> list, CustomListDataContract<MarketRefDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<MarketRefModelValueNode>();
            if (dcs == null)
                return list;
            foreach (MarketRefDataContract dc in dcs)
            {
                var model = new MarketRefModel();
                model.Name.Value = dc.Name;
                model.MarketCode.Value = dc.MarketCode;
                list.AddChildNode(new MarketRefModelValueNode(model));
            }
            return list;
        }

        // A contract notice's reference: the data contract's values set on the given model (a new one when none is given).
        public static ContractNoticeRefModel Transform(ContractNoticeRefModel model, ContractNoticeRefDataContract dc)
        {
            if (model == null)
                model = new ContractNoticeRefModel();
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.PPI.Value = dc.PPI;
            model.RequestUniqueIdentifier.Value = dc.RequestUniqueIdentifier;
            model.RequestReference.Value = dc.RequestReference;
            model.RequestName.Value = dc.RequestName;
            model.MessageBoxBuyerDossierAddress.Value = dc.MessageBoxBuyerDossierAddress;
            return model;
        }

        // The contract notices of a drop-down (the opportunity work area's): a model per notice (its unique identifier and its request's
        // reference) added to the list (a new list when none is given).
        public static NodeBase<ContractNoticeRefModelValueNode> Transform(NodeBase<ContractNoticeRefModelValueNode> list, CustomListDataContract<ContractNoticeRefDropDownDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<ContractNoticeRefModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ContractNoticeRefDropDownDataContract dc in dcs)
            {
                var model = new ContractNoticeRefModel();
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.RequestReference.Value = dc.RequestReference;
                list.AddChildNode(new ContractNoticeRefModelValueNode(model));
            }
            return list;
        }

        // The markets as the service takes them (none for no list).
        public static CustomListDataContract<MarketRefDataContract> Transform(NodeBase<MarketRefModelValueNode> list)
        {
            if (list == null)
                return null;
            var dcs = new CustomListDataContract<MarketRefDataContract>();
            foreach (MarketRefModelValueNode node in list.ChildNodes)
                dcs.Add(new MarketRefDataContract { Name = node.Value.Name.Value, MarketCode = node.Value.MarketCode.Value });
            return dcs;
        }

        // The criteria of a search of user references: the given model (a new one when none is given); the contract holds none of its
        // members yet.
        public static UserRefSearchQueryQueryParametersModel Transform(UserRefSearchQueryQueryParametersModel model, UserRefSearchQueryQueryParametersDataContract dc)
        {
            return model ?? new UserRefSearchQueryQueryParametersModel();
        }
    }
}
