// Stand-in for the maker's framework: turns the document kinds of a service response into the value nodes of a screen's model.
namespace Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
    using Fenlalio.CommonLibrary.SOA;

    public static class FenlalioreceiverModelsAdapter
    {
        // A node per document kind, in the response's order (the list as given when the response holds none).
        public static NodeBase<DocumentTypeValueNode> Transform(NodeBase<DocumentTypeValueNode> list, CustomListDataContract<DocumentTypeDataContract> dcs)
        {
            return Fenlalio.CommonLibrary.MvcLib.Helpers.ModelsAdapterHelper.TransformEnumList(list, dcs, dc => new DocumentTypeValueNode { Value = dc });
        }
    }
}
