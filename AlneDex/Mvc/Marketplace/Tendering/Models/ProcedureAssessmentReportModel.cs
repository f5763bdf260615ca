// Stand-in for the product's own code: a report of the marketplace procedure assessment (the assessment report printed from a
// template), as the bids assessment report screen (part 024) lists it: its type, whether it was sent to the suppliers, the document
// shown for it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureAssessmentReportModel : MVCEntityModelBase
    {
        public ProcedureAssessmentReportModel()
        {
            AddChildNode(ReportType = new StringValueNode());
            AddChildNode(IsSent = new BooleanValueNode());
            AddChildNode(ReportDocumentToDisplay = new DocumentModelValueNode());
        }

        public StringValueNode ReportType { get; set; }

        // Whether the report was sent to the procedure's suppliers.
        public BooleanValueNode IsSent { get; set; }

        // The report's document (its name, upload date, signature).
        public DocumentModelValueNode ReportDocumentToDisplay { get; set; }
    }
}
