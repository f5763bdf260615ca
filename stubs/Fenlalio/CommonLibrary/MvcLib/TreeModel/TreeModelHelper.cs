// Stand-in for the maker's framework: helpers over a tree of model nodes.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public static class TreeModelHelper
    {
        // A tree made anew (a search's results transformed into a new list) made ready for the screen: its nodes are complete as
        // the transform builds them (each added to its parent), so the tree is given back as it is.
        public static T InitializeAllNodes<T>(T node) where T : INode
        {
            return node;
        }
    }
}
