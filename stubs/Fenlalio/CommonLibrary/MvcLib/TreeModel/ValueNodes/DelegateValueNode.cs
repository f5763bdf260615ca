// Stand-in for the maker's framework: the value of a model node that a delegate finds each time it is read (a trigger's argument
// that follows the node the model holds then, not the one it held when the trigger was built); a delegate giving a plain value (a row
// node's identifier, part 024's buyer dossier work area) gives that value.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;

    [Serializable]
    public class DelegateValueNode<TNode> : IValueWrapper<object> where TNode : class
    {
        private readonly Func<TNode> getter;

        public DelegateValueNode(Func<TNode> getter)
        {
            this.getter = getter;
        }

        public object Value
        {
            get
            {
                TNode node = getter();
                if (node == null)
                    return null;
                if (!(node is IValueWrapper))
                    return node;
                Type wrapper = node.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.Name == "IValueWrapper`1");
                return wrapper == null ? null : wrapper.GetProperty("Value").GetValue(node);
            }
            set { throw new NotSupportedException("The value is the node's."); }
        }

        public bool HasValue => Value != null;
    }
}
