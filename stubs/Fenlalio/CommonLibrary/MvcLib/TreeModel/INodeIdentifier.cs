// Stand-in for the maker's framework: the name of a node in the model tree and its owner.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public interface INodeIdentifier
    {
        string Name { get; set; }

        INode Owner { get; set; }

        // The identifier a screen's action is given back to find the node again (a Guid's text, as the actions take it).
        string Id { get; }

        // The text of the field the node is shown in (its messages name it).
        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Label { get; set; }
    }
}
