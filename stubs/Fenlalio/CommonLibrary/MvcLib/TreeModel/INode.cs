// Stand-in for the maker's framework: a node of the model tree (models, value nodes, collections).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System.Collections.Generic;

    public interface INode
    {
        INodeIdentifier NodeId { get; set; }

        INode ParentNode { get; set; }

        INodeValidator Validator { get; set; }

        bool IsDirty { get; }

        bool IsEnabled { get; set; }

        IEnumerable<INode> Children { get; }

        // Runs the validators of this node and of the nodes below it.
        bool Validate();

        // Validates the node for a step of a screen in steps (null: the whole node).
        bool Validate(string stepId);

        // Messages the validators attached to this node.
        List<ValidationMessage> ValidationMessages { get; }
    }
}
