// Stand-in for the maker's framework: a node of the model tree holding child nodes of one type;
// models, value nodes and the values of collection nodes are NodeBase.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    [Serializable]
    public class NodeBase<T> : NodeBase, INode, IEnumerable<T> where T : INode
    {
        private readonly List<T> childNodes = new NodeCollection<T, INode>();

        // The ids of the stored entities taken out of the list, for the save to remove (the team edit's documents of another side).
        public List<long> RemovedIds { get; } = new List<long>();
        private List<ValidationMessage> validationMessages;

        public NodeBase()
        {
            IsEnabled = true;
        }

        public INode ParentNode { get; set; }

        // The node's place among the child nodes of the list it is in (a grid's row index); -1 outside a list.
        public int GetEnclosingCollectionIndex()
        {
            var list = ParentNode as System.Collections.IEnumerable;
            if (list == null)
                return -1;
            int index = 0;
            foreach (object node in list)
            {
                if (ReferenceEquals(node, this))
                    return index;
                index++;
            }
            return -1;
        }

        public INodeValidator Validator { get; set; }

        public bool IsEnabled { get; set; }

        // Whether the node is offered (an option of a list the screen shows, ...).
        public bool IsVisible { get; set; } = true;

        // The step of a screen in steps that the node's field (or list) belongs to (for its messages).
        public string StepName { get; set; }

        // A numeric node's bounds, as the plan edit's grids read them through the node's base (a decimal node's own bounds).
        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper MinValue => ((object)this as ValueNodes.DecimalValueNode)?.MinValue;

        public Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper MaxValue => ((object)this as ValueNodes.DecimalValueNode)?.MaxValue;

        public List<T> ChildNodes => childNodes;

        // The nodes it holds, as the company feedback review reads a list's documents (its Value's Value).
        public List<T> Value => childNodes;

        public int ChildNodesCount => childNodes.Count;

        public T this[int index] => childNodes[index];

        public T GetChildNodeAt(int index) => childNodes[index];

        public bool HasChildNodes => childNodes.Count > 0;

        // Runs the action on each child node, in order (a category tree's selected categories taken one by one).
        public void Each(Action<T> action)
        {
            foreach (T child in childNodes.ToList())
                action(child);
        }

        // Whether the node is among the children: the node itself, or an id node of the same id (the opportunities widget
        // configuration's lists of market and company ids).
        public bool HasChildNode(T node)
        {
            return childNodes.Any(child => ReferenceEquals(child, node)
                || (child is IValueNode<long?> id && node is IValueNode<long?> other && id.HasValue && id.Value == other.Value));
        }

        // True when the source holds more items than this page of them.
        public bool HasMoreChildNodes { get; set; }

        IEnumerable<INode> INode.Children => Children;

        bool INode.HasChildNodes => Children.Any();

        INode INode.GetChildNodeAt(int index) => Children.ElementAt(index);

        // The node below this one (at any depth) whose identifier is the one given (a row's, as a screen's element gave it to an
        // action); none when no node has it.
        public INode GetChildNodeRecursive(string id)
        {
            return FindBelow(this, id);
        }

        private static INode FindBelow(INode node, string id)
        {
            foreach (INode child in node.Children)
            {
                if (child == null)
                    continue;
                if (child.NodeId != null && child.NodeId.Id == id)
                    return child;
                INode found = FindBelow(child, id);
                if (found != null)
                    return found;
            }
            return null;
        }

        // The nodes below this one that validation and form binding walk through.
        protected virtual IEnumerable<INode> Children => childNodes.Cast<INode>();

        public List<ValidationMessage> ValidationMessages => validationMessages ?? (validationMessages = new List<ValidationMessage>());

        // The node's messages replaced (the registration's helper empties them so).
        List<ValidationMessage> INode.ValidationMessages
        {
            get { return ValidationMessages; }
            set { validationMessages = value; }
        }

        // Whether the node passed its validation (value nodes and models hold their own).
        private bool nodeIsValid = true;

        bool INode.IsValid
        {
            get { return nodeIsValid; }
            set { nodeIsValid = value; }
        }

        // What IsValid was before the node's messages were last cleared.
        private bool nodeWasValid = true;

        bool INode.WasValid
        {
            get { return nodeWasValid; }
            set { nodeWasValid = value; }
        }

        IEnumerable<INode> INode.ChildNodes => Children;

        // A message about the node found by a model's own check, shown with the validation messages.
        public void AddValidationMessage(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage message)
        {
            ValidationMessages.Add(new ValidationMessage
            {
                Type = message.MessageType == Fenlalio.CommonLibrary.Messages.MessageType.Error ? Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.Error : Fenlalio.CommonLibrary.MvcBase.Helpers.ValidationMessagesTypeEnum.General,
                Message = message.Text,
                NodeName = NodeId?.Name
            });
        }

        // A node is dirty when it is marked so or one of its children is; value nodes add their own value.
        public override bool IsDirty => base.IsDirty || childNodes.Any(child => child != null && child.IsDirty);

        public virtual void AddChildNode(T node)
        {
            if (node != null)
                node.ParentNode = this;
            childNodes.Add(node);
        }

        // A child given as one of its bases (some adapters cast the node up before adding it): added as the list's own node type.
        public void AddChildNode(INode node)
        {
            AddChildNode((T)node);
        }

        public virtual void RemoveChildNode(T node)
        {
            if (childNodes.Remove(node) && node != null)
                node.ParentNode = null;
        }

        public void AddChildNodes(IEnumerable<T> nodes)
        {
            foreach (T node in nodes)
                AddChildNode(node);
        }

        // Puts the node among the children at the index (0: first).
        public void InsertChildNode(int index, T node)
        {
            if (node != null)
                node.ParentNode = this;
            childNodes.Insert(index, node);
        }

        public void RemoveChildNodeAt(int index)
        {
            RemoveChildNode(childNodes[index]);
        }

        // Appends the children of another node (the next rows of a search) after these; none (the models adapter's answer to an
        // empty page, which the opportunity detail's and the invitation configuration's paging append) adds nothing.
        public void AddRange(IEnumerable<T> nodes)
        {
            if (nodes == null)
                return;
            foreach (T node in nodes.ToList())
                AddChildNode(node);
        }

        public void RemoveRange(int index, int count)
        {
            foreach (T node in childNodes.GetRange(index, count))
                RemoveChildNode(node);
        }

        // Starts the list of children again, empty.
        public void InitializeChildNodes()
        {
            ClearChildNodes();
            HasMoreChildNodes = false;
        }

        public virtual void ClearChildNodes()
        {
            foreach (T node in childNodes.ToArray())
                RemoveChildNode(node);
        }

        // Runs the validators of this node and of every node below it; true when all pass.
        // Validation by step (the screens in steps) is not written yet: null validates the whole node.
        public virtual bool Validate(string stepId)
        {
            if (stepId != null)
                throw new NotSupportedException("Validation of the step " + stepId + " is not written yet.");
            return Validate();
        }

        // Whether a child node matches.
        public bool Exists(Predicate<T> match) => childNodes.Exists(match);

        // Puts the child nodes in the order of the given key.
        public void OrderChildNodesBy<TKey>(Func<T, TKey> key)
        {
            List<T> ordered = childNodes.OrderBy(key).ToList();
            childNodes.Clear();
            childNodes.AddRange(ordered);
        }

        // Puts the child nodes in the reverse order of the given key.
        public void OrderChildNodesByDescending<TKey>(Func<T, TKey> key)
        {
            List<T> ordered = childNodes.OrderByDescending(key).ToList();
            childNodes.Clear();
            childNodes.AddRange(ordered);
        }

        public virtual bool Validate()
        {
            return NodeValidation.Validate(this);
        }

        // The child nodes that an XPath expression selects, the list read as a document <Items> of one <Item Value=".."/> a child node
        // (its value as text): "//Item[@Value='x']" selects the child nodes holding x (the lot selection's ticked lots).
        public IEnumerable<T> SelectNodes(string xpath)
        {
            var items = new System.Xml.Linq.XElement("Items");
            foreach (T node in childNodes)
            {
                var item = new System.Xml.Linq.XElement("Item");
                item.SetAttributeValue("Value", ValueText(node));
                items.Add(item);
            }
            var document = new System.Xml.Linq.XDocument(items);
            List<System.Xml.Linq.XElement> all = items.Elements().ToList();
            return System.Xml.XPath.Extensions.XPathSelectElements(document, xpath)
                .Select(element => all.IndexOf(element))
                .Where(index => index >= 0)
                .Select(index => childNodes[index])
                .ToList();
        }

        // A child node's value as text (a string value node's value; none for another node).
        private static string ValueText(T node)
        {
            var textNode = (object)node as Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>;
            return textNode == null ? null : textNode.Value;
        }

        public IEnumerator<T> GetEnumerator() => childNodes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
