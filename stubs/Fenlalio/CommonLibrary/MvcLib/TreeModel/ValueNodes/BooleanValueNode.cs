// Stand-in for the maker's framework: a value node holding a boolean.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class BooleanValueNode : ValueNodeBase<bool?, INode>, Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>
    {
        public BooleanValueNode()
        {
        }

        public BooleanValueNode(bool? value)
            : base(value)
        {
        }

        // As a text: the yes/no as true or false (shown in a span: part 024's reply evaluation shows a yes/no answer so; none when
        // it has no value).
        string Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>.Value
        {
            get { return Value?.ToString(); }
            set { Value = string.IsNullOrEmpty(value) ? (bool?)null : bool.Parse(value); }
        }

        // The flag the node holds (false when it holds none).
        public static explicit operator bool(BooleanValueNode node) => node.Value.GetValueOrDefault();

        // 1 when true, else 0 (a bulk action's links carry the flag as a number).
        public static explicit operator int(BooleanValueNode node) => node.Value.GetValueOrDefault() ? 1 : 0;

        // As a wrapper of its flag (the generated toolbars read a node so).
        public static explicit operator Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool?>(BooleanValueNode node) => new Fenlalio.CommonLibrary.MvcLib.Expressions.ValueWrapper<bool?> { Value = node?.Value };

        // The yes/no held, or no when the node holds none.
        public bool GetValueOrDefault()
        {
            return Value ?? false;
        }

        // The yes/no held, or the default given when the node holds none.
        public bool GetValueOrDefault(bool defaultValue)
        {
            return Value ?? defaultValue;
        }

        // The node against a flag: true when it holds that flag (a node holding none, or no node, equals neither).
        public static bool operator ==(BooleanValueNode node, bool value) => !ReferenceEquals(node, null) && node.Value == value;

        public static bool operator !=(BooleanValueNode node, bool value) => !(node == value);
    }
}
