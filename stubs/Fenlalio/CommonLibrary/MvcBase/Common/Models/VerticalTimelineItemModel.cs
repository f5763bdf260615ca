// Stand-in for the maker's framework: an item of a vertical timeline (its position and type, its one or two dates, its text, and
// whether it is checked as done).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class VerticalTimelineItemModel : MVCInstanceModelBase
    {
        public VerticalTimelineItemModel()
        {
            Position = new Int32ValueNode();
            AddChildNode(Position);
            Type = new StringValueNode();
            AddChildNode(Type);
            Date1 = new DateTimeValueNode();
            AddChildNode(Date1);
            Date2 = new DateTimeValueNode();
            AddChildNode(Date2);
            TextValue = new StringValueNode();
            AddChildNode(TextValue);
            HasCheck = new BooleanValueNode();
            AddChildNode(HasCheck);
        }

        public Int32ValueNode Position { get; set; }

        public StringValueNode Type { get; set; }

        public DateTimeValueNode Date1 { get; set; }

        public DateTimeValueNode Date2 { get; set; }

        public StringValueNode TextValue { get; set; }

        public BooleanValueNode HasCheck { get; set; }
    }
}
