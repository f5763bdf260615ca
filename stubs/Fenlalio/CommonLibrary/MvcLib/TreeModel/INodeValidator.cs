// Stand-in for the maker's framework: the rule set attached to a node of the model tree.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface INodeValidator
    {
        bool Validate(INode node);
    }
}
