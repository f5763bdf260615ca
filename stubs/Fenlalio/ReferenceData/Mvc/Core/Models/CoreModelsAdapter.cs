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

        // The category (a new model when none is given) with the code and norm of its data contract.
        public static CategoryRefDataModel Transform(CategoryRefDataModel model, CategoryRefDataDataContract dc)
        {
            model = model ?? new CategoryRefDataModel();
            if (dc != null)
            {
                model.Code.Value = dc.Code;
                model.Norm.Value = dc.Norm;
            }
            return model;
        }

        public static NodeBase<CategoryRefDataModelValueNode> Transform(NodeBase<CategoryRefDataModelValueNode> list, CustomListDataContract<CategoryRefDataDataContract> dcs)
        {
            list = list ?? new NodeBase<CategoryRefDataModelValueNode>();
            if (dcs != null && dcs.Items != null)
                foreach (CategoryRefDataDataContract dc in dcs.Items)
                    list.AddChildNode(new CategoryRefDataModelValueNode(Transform(null, dc)));
            return list;
        }

        // The location (a new model when none is given); its data contract carries no member the model reads.
        public static LocationRefDataModel Transform(LocationRefDataModel model, LocationRefDataDataContract dc)
        {
            return model ?? new LocationRefDataModel();
        }

        public static NodeBase<LocationRefDataModelValueNode> Transform(NodeBase<LocationRefDataModelValueNode> list, CustomListDataContract<LocationRefDataDataContract> dcs)
        {
            list = list ?? new NodeBase<LocationRefDataModelValueNode>();
            if (dcs != null && dcs.Items != null)
                foreach (LocationRefDataDataContract dc in dcs.Items)
                    list.AddChildNode(new LocationRefDataModelValueNode(Transform(null, dc)));
            return list;
        }
    }
}
