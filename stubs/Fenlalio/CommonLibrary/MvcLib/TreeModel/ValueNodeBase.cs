// Stand-in for the maker's framework: a node holding a value, the value it was loaded with
// (OriginalValue) and whether it changed since (IsDirty). An empty one can be made as it is (the ad instance management's grid
// links fall back on one, holding no value, for a row without a node).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    [Serializable]
    public class ValueNodeBase<T, TChild> : NodeBase<TChild>, IValueWrapper<T>, IMVCViewArgumentValue, IForEditValueNode<T>, ValueNodeBase, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.IDirtyValueNode, IValueNode where TChild : INode
    {
        object IValueNode.Value => Value;

        object Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper.Value => Value;

        private T value;

        public ValueNodeBase()
        {
        }

        protected ValueNodeBase(T value)
        {
            Value = value;
        }

        public virtual T Value
        {
            get { return value; }
            set
            {
                T oldValue = this.value;
                this.value = value;
                OnValueChanged();
                TypedValueChanged?.Invoke(new ValueNodeValueChangedEventArguments<T, TChild>(oldValue, value));
            }
        }

        // Whether the field of the node shows as valid (a screen marks it invalid beside the validation message it adds).
        public bool IsValid { get; set; } = true;

        // The label of the field the node is shown in, as its identifier names it (the screens show it in the field's label).
        public IValueWrapper<string> Label
        {
            get { return NodeId?.Label; }
            // The label given goes to the node's identifier (the contract notice management's procedure type names it after
            // setting the identifier); without an identifier there is nowhere to keep it.
            set { if (NodeId != null) NodeId.Label = value; }
        }

        // Raised when a value is set, with the value it replaces.
        [field: NonSerialized]
        public event ValueNodeValueChangedEventHandler<T, TChild> TypedValueChanged;

        public virtual T OriginalValue { get; set; }

        public virtual bool HasValue => value != null;

        // Whether the screen requires the node's field (set by its model's FillRequiredModelAttributes; not required until then).
        public IValueWrapper<bool> IsRequiredAttribute { get; set; } = new BooleanValueWrapper(false);

        // Whether the screen asks for the node's field among its own checks (the plan edit's Save lists it as missing; not until set).
        public bool IsSemiRequired { get; set; }

        public override bool IsDirty
        {
            get
            {
                if (!EqualityComparer<T>.Default.Equals(value, OriginalValue))
                    return true;
                var node = value as INode;
                return node != null && !ReferenceEquals(node, this) && node.IsDirty;
            }
        }

        // Whether the data set the value holds (a model or collection node) changed; a plain value holds none.
        public bool IsDatasetModified
        {
            get
            {
                var node = value as INode;
                return node != null && !ReferenceEquals(node, this) && node.IsDirty;
            }
        }

        // The value of a model or collection node is itself a node of the tree.
        protected override IEnumerable<INode> Children
        {
            get
            {
                foreach (INode child in base.Children)
                    yield return child;
                var node = value as INode;
                if (node != null && !ReferenceEquals(node, this))
                    yield return node;
            }
        }

        // Sets the value a model above gives the node (an include's model takes its parent's values so); the value becomes the
        // one the node was loaded with unless markDirty, so the copy alone does not make the model dirty.
        public void SetAttributeValue(T value, bool fromParentModel = true, bool markDirty = false)
        {
            Value = value;
            if (!markDirty)
                OriginalValue = value;
        }

        // The same, as another generator version names it (part 024's buyer dossier first step's location include): with setDefaultValue
        // the value becomes the one the node was loaded with; the last argument, which no call passes, keeps it apart from the above.
        public void SetAttributeValue(T value, bool setDefaultValue, bool ignoreBuilder, byte namedForm = 0)
        {
            Value = value;
            if (setDefaultValue)
                OriginalValue = value;
        }

        protected virtual void OnValueChanged()
        {
        }

        // As the argument of a trigger: the node's value when the script is written.
        // An argument value read at the path of properties from this node when the trigger's script is written.
        public IMVCViewArgumentValue CreateReference(string path) => new NodeReferenceArgumentValue(this, path);

        public string GetArgumentScript() => "'" + HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(ToString())) + "'";

        public override string ToString() => value == null ? string.Empty : value.ToString();

        // The node's value (another generator version's grid links read it so).
        public T GetValue() => Value;

        // The value under the typed name generated code reads (a repeater row's model: part 004's request amendment view).
        public T ValueTyped => Value;

        // The node as a value wrapper, and its value read as the given type (part 024's contract notice view reads a bidders' replies
        // list node's model as its generated base).
        public IValueWrapper<T> GetNodeWrapper() => this;

        public IValueWrapper<TValue> GetNodeWrapper<TValue>() where TValue : class => new DelegateValueWrapper<TValue>(() => Value as TValue);

        // Sets the node's value (the user edit's membership flags and states are set so).
        public void SetValue(T value)
        {
            Value = value;
        }

        // Empties the node (part 024's buyer work area clears its negotiations grid before it reloads it).
        public void ResetValue()
        {
            Value = default(T);
        }
    }
}
