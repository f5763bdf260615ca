// Stand-in for the maker's framework: a date node given where a date box takes its value (part 024's reply analysis
// management's creation dates); the box reads the node itself.
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class DateTimeValueWrapper : IValueWrapper<System.DateTime?>
    {
        public DateTimeValueWrapper(DateTimeValueNode node)
        {
            Node = node;
        }

        public DateTimeValueNode Node { get; private set; }

        // The node's date, read and written through the wrapper (a date box's value).
        public System.DateTime? Value
        {
            get { return Node == null ? null : Node.Value; }
            set { Node.Value = value; }
        }

        public bool HasValue => Value.HasValue;

        object IValueWrapper.Value => Value;

        public static explicit operator DateTimeValueWrapper(DateTimeValueNode node)
        {
            return new DateTimeValueWrapper(node);
        }

        public static implicit operator DateTimeValueNode(DateTimeValueWrapper wrapper)
        {
            return wrapper == null ? null : wrapper.Node;
        }
    }
}
