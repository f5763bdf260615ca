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

        // Whether the node has nodes below it, and the one at an index (0: first), in the order of Children (a value node's own
        // children, then the model or collection it holds: the rule model's check reads the parameters' collection so).
        bool HasChildNodes { get; }

        INode GetChildNodeAt(int index);

        // Runs the validators of this node and of the nodes below it.
        bool Validate();

        // Validates the node for a step of a screen in steps (null: the whole node).
        bool Validate(string stepId);

        // Messages the validators attached to this node.
        List<ValidationMessage> ValidationMessages { get; set; }

        // Whether the node passed its validation, and what it was before its messages were last cleared (the registration's
        // helper reads both).
        bool IsValid { get; set; }

        bool WasValid { get; set; }

        // The nodes below this one, untyped (the order of Children).
        IEnumerable<INode> ChildNodes { get; }
    }
}
