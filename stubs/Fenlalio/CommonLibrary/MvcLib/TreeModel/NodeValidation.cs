// Stand-in for the maker's framework: walks a model tree and runs the validator of each node.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System.Collections.Generic;

    public static class NodeValidation
    {
        public static bool Validate(INode root)
        {
            return Validate(root, root, null, new HashSet<INode>());
        }

        // Only the validators of the nodes of the step given run (a node of no step belongs to every step); all of them
        // when stepName is null.
        public static bool Validate(INode root, string stepName)
        {
            return Validate(root, root, stepName, new HashSet<INode>());
        }

        // Clears the messages of the tree and validates it again, children first.
        // A required field (IsRequiredAttribute) left empty fails when it is the node validated (a field of the screen's form), not
        // as a node below the one validated.
        private static bool Validate(INode root, INode node, string stepName, HashSet<INode> seen)
        {
            if (node == null || !seen.Add(node))
                return true;
            node.ValidationMessages.Clear();
            bool valid = true;
            foreach (INode child in node.Children)
                valid &= Validate(root, child, stepName, seen);
            string nodeStep = node.GetType().GetProperty("StepName")?.GetValue(node) as string;
            bool inStep = stepName == null || string.IsNullOrEmpty(nodeStep) || nodeStep == stepName;
            if (node.Validator != null && node.IsEnabled && inStep)
                valid &= node.Validator.Validate(node);
            if (node == root && node.IsEnabled && inStep && IsRequired(node) && !HasValue(node))
            {
                node.ValidationMessages.Add(new ValidationMessage
                {
                    Type = Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Validation,
                    Message = string.Format(RequiredFieldMessage, FieldName(node)),
                    NodeName = node.NodeId?.Name
                });
                valid = false;
            }
            return valid;
        }

        // The message of a required field left empty.
        public const string RequiredFieldMessage = "The field {0} is required.";

        // A field the model marked required (IsRequiredAttribute).
        private static bool IsRequired(INode node)
        {
            var required = node.GetType().GetProperty("IsRequiredAttribute")?.GetValue(node) as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<bool>;
            return required != null && required.HasValue && required.Value;
        }

        // A value node holds a value (a text that is not blank, a text in some language).
        private static bool HasValue(INode node)
        {
            object value = NodeValueProperty.Of(node)?.GetValue(node);
            if (value == null)
                return false;
            var text = value as string;
            if (text != null)
                return !string.IsNullOrWhiteSpace(text);
            var texts = value as System.Collections.Generic.IEnumerable<Fenlalio.CommonLibrary.SOA.MultiLanguageDataContractValue<string>>;
            if (texts != null)
                return System.Linq.Enumerable.Any(texts, t => !string.IsNullOrWhiteSpace(t.Value));
            return true;
        }

        // The field's label, or its name, or the name its model gives it.
        private static string FieldName(INode node)
        {
            var label = node.NodeId?.Label;
            if (label != null && label.HasValue && !string.IsNullOrEmpty(label.Value))
                return label.Value;
            if (!string.IsNullOrEmpty(node.NodeId?.Name))
                return node.NodeId.Name;
            if (node.ParentNode != null)
                foreach (System.Reflection.PropertyInfo property in node.ParentNode.GetType().GetProperties())
                    if (property.GetIndexParameters().Length == 0 && ReferenceEquals(property.GetValue(node.ParentNode), node))
                        return property.Name;
            return string.Empty;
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
