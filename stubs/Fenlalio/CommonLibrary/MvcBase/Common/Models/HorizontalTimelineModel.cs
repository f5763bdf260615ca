// Stand-in for the maker's framework: the model of the horizontal timeline that the work areas show (the opportunity work area's
// dialogs reset it as a new one): its first and last dates, the texts of the current, previous and next phases, and its items.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class HorizontalTimelineModel : MVCInstanceModelBase
    {
        public HorizontalTimelineModel()
        {
            StartDate = new DateTimeValueNode();
            AddChildNode(StartDate);
            EndDate = new DateTimeValueNode();
            AddChildNode(EndDate);
            CurrentPhaseText = new StringValueNode();
            AddChildNode(CurrentPhaseText);
            PreviousPhaseText = new StringValueNode();
            AddChildNode(PreviousPhaseText);
            NextPhaseText = new StringValueNode();
            AddChildNode(NextPhaseText);
            HorizontalTimelineItemList = new HorizontalTimelineItemModelValueNodeCollectionValueNode();
            AddChildNode(HorizontalTimelineItemList);
        }

        public DateTimeValueNode StartDate { get; set; }

        public DateTimeValueNode EndDate { get; set; }

        public StringValueNode CurrentPhaseText { get; set; }

        public StringValueNode PreviousPhaseText { get; set; }

        public StringValueNode NextPhaseText { get; set; }

        public HorizontalTimelineItemModelValueNodeCollectionValueNode HorizontalTimelineItemList { get; set; }
    }
}
