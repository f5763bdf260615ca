// Stand-in for the product's own generated code: the node holding the list of the divisions (organizational units) a request's envelope contents may be restricted to. In this version of the models
// the screens' models hold that list as the framework's list of key-value pairs (KeyValuePairModelValueNodeCollectionValueNode): the
// envelope configuration's fill reaches it through this type, which sets and reads the pairs of the node it is made from.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public class ProcedureRequestEnvelopeDivisionValueNodeListValueNode
    {
        private readonly KeyValuePairModelValueNodeCollectionValueNode node;

        private ProcedureRequestEnvelopeDivisionValueNodeListValueNode(KeyValuePairModelValueNodeCollectionValueNode node)
        {
            this.node = node;
        }

        public NodeBase<KeyValuePairModelValueNode> Value
        {
            get { return node.Value; }
            set { node.Value = value; }
        }

        public static explicit operator ProcedureRequestEnvelopeDivisionValueNodeListValueNode(KeyValuePairModelValueNodeCollectionValueNode node)
        {
            return node == null ? null : new ProcedureRequestEnvelopeDivisionValueNodeListValueNode(node);
        }
    }
}
