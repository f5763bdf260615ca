// Stand-in for the product's own generated code: the node holding a list of a procedure's document revisions (a request's attestation and instruction documents). In this version of the models
// the screens' models hold that list as the framework's list of key-value pairs (KeyValuePairModelValueNodeCollectionValueNode): the
// envelope configuration's fill reaches it through this type, which sets and reads the pairs of the node it is made from.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.BidModels
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public class ProcedureDocumentRevisionValueNodeListValueNode
    {
        private readonly KeyValuePairModelValueNodeCollectionValueNode node;

        private ProcedureDocumentRevisionValueNodeListValueNode(KeyValuePairModelValueNodeCollectionValueNode node)
        {
            this.node = node;
        }

        public NodeBase<KeyValuePairModelValueNode> Value
        {
            get { return node.Value; }
            set { node.Value = value; }
        }

        public static explicit operator ProcedureDocumentRevisionValueNodeListValueNode(KeyValuePairModelValueNodeCollectionValueNode node)
        {
            return node == null ? null : new ProcedureDocumentRevisionValueNodeListValueNode(node);
        }
    }
}
