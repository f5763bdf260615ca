// Stand-in for the maker's framework: the model of the vertical timeline that the supplier's opportunity dossier workspace detail shows
// (its generated controller resets it as a new one): its first and last dates and texts, whether a phase comes before and after, and
// its items.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class VerticalTimelineModel : MVCInstanceModelBase
    {
        public VerticalTimelineModel()
        {
            StartDate = new DateTimeValueNode();
            AddChildNode(StartDate);
            EndDate = new DateTimeValueNode();
            AddChildNode(EndDate);
            StartText = new StringValueNode();
            AddChildNode(StartText);
            EndText = new StringValueNode();
            AddChildNode(EndText);
            HasPreviousPhase = new BooleanValueNode();
            AddChildNode(HasPreviousPhase);
            HasNextPhase = new BooleanValueNode();
            AddChildNode(HasNextPhase);
            VerticalTimelineItemList = new VerticalTimelineItemModelValueNodeCollectionValueNode();
            AddChildNode(VerticalTimelineItemList);
        }

        public DateTimeValueNode StartDate { get; set; }

        public DateTimeValueNode EndDate { get; set; }

        public StringValueNode StartText { get; set; }

        public StringValueNode EndText { get; set; }

        public BooleanValueNode HasPreviousPhase { get; set; }

        public BooleanValueNode HasNextPhase { get; set; }

        public VerticalTimelineItemModelValueNodeCollectionValueNode VerticalTimelineItemList { get; set; }
    }
}
