// Stand-in for the maker's framework: marks a node of the model tree new (an entity model is then saved as one to create); the support
// data models' copies are marked so through the node.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using Fenlalio.CommonLibrary.MvcLib.Models;

    public static class NodeMarkNewExtensions
    {
        public static void MarkNew(this INode node)
        {
            (node as IMVCEntityModel)?.MarkNew();
        }
    }
}
