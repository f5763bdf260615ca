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
            PreliminarReportSubmissionDate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode();
            AddChildNode(PreliminarReportSubmissionDate);
            PreliminarReportGeneratedFromTemplate = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(PreliminarReportGeneratedFromTemplate);
            PreliminarReportUri = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(PreliminarReportUri);
            NumberOfDocumentsSent = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberOfDocumentsSent);
            NumberOfDocumentsSigned = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(NumberOfDocumentsSigned);
            IsActive = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(IsActive);
            OrderNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode();
            AddChildNode(OrderNumber);
        }

        public DateTimeValueNode PreliminarReportObjectionsDueDate { get; set; }

        // The report's unique identifier (the award edit's report details dialog opens a report by it).
        public StringValueNode UniqueIdentifier { get; set; }

        // The ids of the report's final documents (in the archive).
        public Int64ValueNodeCollection PreliminarReportFinalDocumentIds { get; set; }

        // The message announcing the report.
        public StringValueNode AnnouncementMessage { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models or as the edit uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode PreliminarReportSubmissionDate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode PreliminarReportGeneratedFromTemplate { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PreliminarReportUri { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfDocumentsSent { get; set; }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode NumberOfDocumentsSigned { get; set; }

        // Members part 024's award edit reads, typed as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode IsActive { get; set; }

        // The report's number in the award's order of reports (part 024's award edit's reports history).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int32ValueNode OrderNumber { get; set; }
    }
}
