// Stand-in for the maker's framework: the value of a value node, read through the node (none for no node); the registrations'
// generated pieces reach the user's contact's e-mail address so.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    public static class ValueNodeGetVExtensions
    {
        public static T GetV<T, TChild>(this ValueNodeBase<T, TChild> node) where TChild : INode
        {
            return node == null ? default(T) : node.Value;
        }
    }
}
