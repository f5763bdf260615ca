// Stand-in for the maker's framework: an item of a vertical timeline (its position and type, its one or two dates, its text, and
// whether it is checked as done).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewTimelineVerticalItem
    {
        public MVCViewTimelineVerticalItem(string sentenceCode)
        {
        }

        public Int32ValueNode Position { get; set; }

        public IValueWrapper<string> Type { get; set; }

        public DateTimeValueNode Date1 { get; set; }

        public DateTimeValueNode Date2 { get; set; }

        public IValueWrapper<string> TextValue { get; set; }

        public BooleanValueNode HasCheck { get; set; }
    }
}
