// Stand-in for the maker's framework: while a context is open, validation is limited to the
// nodes registered in it (and the nodes below them); with no context every node is validated.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class NodeValidationContext : IDisposable
    {
        [ThreadStatic]
        private static NodeValidationContext current;

        private readonly NodeValidationContext previous;
        private readonly List<INode> nodes = new List<INode>();

        public NodeValidationContext()
        {
            previous = current;
            current = this;
        }

        public static NodeValidationContext Current => current;

        public IEnumerable<INode> Nodes => nodes;

        public void AddNode(INode node)
        {
            if (node != null && !nodes.Contains(node))
                nodes.Add(node);
        }

        // A node registered under a key (the buyer dossier creation's operation, "requiredOperationId").
        public void AddNode(INode node, string key)
        {
            AddNode(node);
            if (node != null && key != null)
                NodesByKey[key] = node;
        }

        // The nodes registered under a key.
        public IDictionary<string, INode> NodesByKey { get; } = new Dictionary<string, INode>();

        // Several nodes at once (the engine's document nodes).
        public void AddNodes(IEnumerable<INode> nodesToAdd)
        {
            if (nodesToAdd != null)
                foreach (INode node in nodesToAdd)
                    AddNode(node);
        }

        // Takes a node out of the nodes validated.
        public void RemoveNode(INode node)
        {
            nodes.Remove(node);
        }

        // Takes a node's rule out: "*" takes the node out of the nodes validated; another key drops the node's registration under it.
        public void RemoveNode(INode node, string key)
        {
            if (key == "*")
            {
                RemoveNode(node);
                return;
            }
            INode registered;
            if (key != null && NodesByKey.TryGetValue(key, out registered) && ReferenceEquals(registered, node))
                NodesByKey.Remove(key);
        }

        // The nodes whose rules run (taking one out stops its rules).
        public ICollection<INode> RulesToExecute => nodes;

        public static bool ShouldValidateNode(INode node)
        {
            if (current == null)
                return true;
            for (INode n = node; n != null; n = n.ParentNode)
                if (current.nodes.Contains(n))
                    return true;
            return false;
        }

        // Rules are not switched off one by one here: a rule runs when its node is validated.
        public static bool ShouldValidateNodeRule(INode node, string ruleName) => ShouldValidateNode(node);

        // A rule named by a model's validation business rule enum (the procedure edit's), as by its name.
        public static bool ShouldValidateNodeRule(INode node, System.Enum rule) => ShouldValidateNodeRule(node, rule.ToString());

        public void Dispose()
        {
            if (current == this)
                current = previous;
        }

        // Whether the node was added to the validation (part 024's procedure edit removes only the nodes it finds).
        public bool ContainsNode(INode node)
        {
            return nodes.Contains(node);
        }
    }
}
