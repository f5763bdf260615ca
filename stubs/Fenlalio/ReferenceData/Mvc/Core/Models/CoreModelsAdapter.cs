// Stand-in for the maker's framework: turns the reference data contracts of a service response into the models of a screen's
// model.
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.ReferenceData.Services.Contracts.Core;

    public static class CoreModelsAdapter
    {
        // The currency (a new model when none is given); its data contract carries no member the model reads.
        public static CurrencyRefDataModel Transform(CurrencyRefDataModel model, CurrencyRefDataDataContract dc)
        {
            return model ?? new CurrencyRefDataModel();
        }

        // The locations of the list, each added to the node (a new node when none is given); an empty list leaves it as it is.
        public static NodeBase<LocationRefDataModelValueNode> Transform(NodeBase<LocationRefDataModelValueNode> list, CustomListDataContract<LocationRefDataDataContract> dcs)
        {
            if (dcs == null || dcs.Count == 0)
                return list;
            list = list ?? new NodeBase<LocationRefDataModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (LocationRefDataDataContract dc in dcs.Items)
            {
                var model = new LocationRefDataModel();
                model.Code.Value = dc.Code;
                model.ParentCode.Value = dc.ParentCode;
                model.Level.Value = dc.Level;
                list.AddChildNode(new LocationRefDataModelValueNode(model));
            }
            return list;
        }
    }
}
