// Stand-in for the maker's framework: turns the common pair data contracts of a service response
// into the pair models of a screen's model.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;

    public static class CommonModelsAdapter
    {
        // A non-empty list replaces the node with a new one holding a pair per item; a null or
        // empty list leaves the node as it is (a new node when it is null).
        public static NodeBase<KeyValuePairModelValueNode> Transform(NodeBase<KeyValuePairModelValueNode> list, CustomListDataContract<KeyValuePairDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<KeyValuePairModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<KeyValuePairModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (KeyValuePairDataContract dc in dcs.Items)
                {
                    var model = new KeyValuePairModel();
                    model.Key.Value = dc.Id.ToString();
                    model.Value.Value = dc.Value;
                    list.AddChildNode(new KeyValuePairModelValueNode(model));
                }
            }
            return list;
        }

        public static NodeBase<LongValuePairModelValueNode> Transform(NodeBase<LongValuePairModelValueNode> list, CustomListDataContract<LongValuePairDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<LongValuePairModelValueNode>();
            if (dcs != null && dcs.Count > 0)
            {
                list = new NodeBase<LongValuePairModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                foreach (LongValuePairDataContract dc in dcs.Items)
                {
                    var model = new LongValuePairModel();
                    model.Key.Value = dc.Id;
                    model.Value.Value = dc.Value;
                    list.AddChildNode(new LongValuePairModelValueNode(model));
                }
            }
            return list;
        }
    }
}
