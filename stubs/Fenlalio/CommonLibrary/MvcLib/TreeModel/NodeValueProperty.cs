// Stand-in for the maker's framework: finds a value node's Value property for the binder and the required check; a node class
// that declares its own Value (hiding its base's) is read and written through its own.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    using System;
    using System.Reflection;

    internal static class NodeValueProperty
    {
        // The public Value the most derived class of the node declares (null when it has none).
        public static PropertyInfo Of(INode node)
        {
            for (Type type = node.GetType(); type != null; type = type.BaseType)
            {
                // A list's nodes (NodeBase<T>.Value) are no value of the node.
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(NodeBase<>))
                    return null;
                PropertyInfo value = type.GetProperty("Value", BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (value != null)
                    return value;
            }
            return null;
        }
    }
}
