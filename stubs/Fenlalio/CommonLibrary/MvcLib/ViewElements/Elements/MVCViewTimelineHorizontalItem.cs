// Stand-in for the maker's framework: an item of a horizontal timeline (its date, its text, and whether it is checked as done).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public class MVCViewTimelineHorizontalItem
    {
        public MVCViewTimelineHorizontalItem(string sentenceCode)
        {
        }

        public DateTimeValueNode Date { get; set; }

        public IValueWrapper<string> TextValue { get; set; }

        public BooleanValueNode HasCheck { get; set; }
    }
}
