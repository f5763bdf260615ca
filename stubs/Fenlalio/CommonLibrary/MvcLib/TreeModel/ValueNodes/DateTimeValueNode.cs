// Stand-in for the maker's framework: a value node holding a date and time.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes
{
    using System;

    [Serializable]
    public class DateTimeValueNode : ValueNodeBase<DateTime?, INode>
    {
        public DateTimeValueNode()
        {
        }

        public DateTimeValueNode(DateTime? value)
            : base(value)
        {
        }
    }
}
