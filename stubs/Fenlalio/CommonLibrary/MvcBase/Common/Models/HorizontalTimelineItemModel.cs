// Stand-in for the maker's framework: an item of a horizontal timeline (its date, its text, and whether it is checked as done).
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class HorizontalTimelineItemModel : MVCInstanceModelBase
    {
        public HorizontalTimelineItemModel()
        {
            Date = new DateTimeValueNode();
            AddChildNode(Date);
            TextValue = new StringValueNode();
            AddChildNode(TextValue);
            HasCheck = new BooleanValueNode();
            AddChildNode(HasCheck);
        }

        public DateTimeValueNode Date { get; set; }

        public StringValueNode TextValue { get; set; }

        public BooleanValueNode HasCheck { get; set; }
    }
}
