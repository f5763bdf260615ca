// Stand-in for the maker's framework: walks a model tree and runs the validator of each node.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System.Collections.Generic;

    public static class NodeValidation
    {
        public static bool Validate(INode root)
        {
            return Validate(root, null, new HashSet<INode>());
        }

        // Only the validators of the nodes of the step given run (a node of no step belongs to every step); all of them
        // when stepName is null.
        public static bool Validate(INode root, string stepName)
        {
            return Validate(root, stepName, new HashSet<INode>());
        }

        // Clears the messages of the tree and validates it again, children first.
        private static bool Validate(INode node, string stepName, HashSet<INode> seen)
        {
            if (node == null || !seen.Add(node))
                return true;
            node.ValidationMessages.Clear();
            bool valid = true;
            foreach (INode child in node.Children)
                valid &= Validate(child, stepName, seen);
            string nodeStep = node.GetType().GetProperty("StepName")?.GetValue(node) as string;
            bool inStep = stepName == null || string.IsNullOrEmpty(nodeStep) || nodeStep == stepName;
            if (node.Validator != null && node.IsEnabled && inStep)
                valid &= node.Validator.Validate(node);
            return valid;
        }

        // Every message attached to a node of the tree.
        public static List<ValidationMessage> Messages(INode root)
        {
            var messages = new List<ValidationMessage>();
            Collect(root, messages, new HashSet<INode>());
            return messages;
        }

        private static void Collect(INode node, List<ValidationMessage> messages, HashSet<INode> seen)
        {
            if (node == null || !seen.Add(node))
                return;
            messages.AddRange(node.ValidationMessages);
            foreach (INode child in node.Children)
                Collect(child, messages, seen);
        }
    }
}
