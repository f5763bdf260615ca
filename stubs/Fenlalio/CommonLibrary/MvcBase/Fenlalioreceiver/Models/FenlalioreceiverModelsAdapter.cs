// Stand-in for the maker's framework: turns the receipt service's data contracts of a response into the models of a screen's model.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.SOA;

    public static class FenlalioreceiverModelsAdapter
    {
        // A model per envelope (its id and name), added to the given list (a new one when none is given).
        public static NodeBase<EnvelopeModelValueNode> Transform(NodeBase<EnvelopeModelValueNode> list, CustomListDataContract<EnvelopeDataContract> dcs)
        {
            list = list ?? new NodeBase<EnvelopeModelValueNode>();
            if (dcs == null)
                return list;
            foreach (EnvelopeDataContract dc in dcs)
            {
                EnvelopeModel model = new EnvelopeModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                list.AddChildNode(new EnvelopeModelValueNode(model));
            }
            return list;
        }

        // A node per document kind, in the response's order (the list as given when the response holds none).
        public static NodeBase<DocumentTypeValueNode> Transform(NodeBase<DocumentTypeValueNode> list, CustomListDataContract<DocumentTypeDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformEnumList(list, dcs, dc => new DocumentTypeValueNode { Value = dc });
        }

        // A node per reply type, in the response's order (the list as given when the response holds none).
        public static NodeBase<ReplyTypeValueNode> Transform(NodeBase<ReplyTypeValueNode> list, CustomListDataContract<ReplyTypeDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformEnumList(list, dcs, dc => new ReplyTypeValueNode { Value = dc });
        }
    }
}
