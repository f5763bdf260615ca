// Stand-in for the maker's framework: the name of a node in the model tree and its owner.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface INodeIdentifier
    {
        string Name { get; set; }

        INode Owner { get; set; }
    }
}
