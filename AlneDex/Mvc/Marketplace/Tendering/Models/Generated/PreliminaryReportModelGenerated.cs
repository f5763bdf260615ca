// Stand-in for the product's own code: the generated base of the award's preliminary report, as part 024's award edit model reads it
// (its identifier, final documents and announcement, the due date for objections to the report).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class PreliminaryReportModelGenerated : MVCModelBase
    {
        protected PreliminaryReportModelGenerated()
        {
            PreliminarReportObjectionsDueDate = new DateTimeValueNode();
            AddChildNode(PreliminarReportObjectionsDueDate);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            PreliminarReportFinalDocumentIds = new Int64ValueNodeCollection();
            AddChildNode(PreliminarReportFinalDocumentIds);
            AnnouncementMessage = new StringValueNode();
            AddChildNode(AnnouncementMessage);
        }

        public DateTimeValueNode PreliminarReportObjectionsDueDate { get; set; }

        // The report's unique identifier (the award edit's report details dialog opens a report by it).
        public StringValueNode UniqueIdentifier { get; set; }

        // The ids of the report's final documents (in the archive).
        public Int64ValueNodeCollection PreliminarReportFinalDocumentIds { get; set; }

        // The message announcing the report.
        public StringValueNode AnnouncementMessage { get; set; }
    }
}
