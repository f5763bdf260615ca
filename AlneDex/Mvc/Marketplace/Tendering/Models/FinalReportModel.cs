// Stand-in for the product's own code: the award's final report, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FinalReportModel : MVCModelBase
    {
        public FinalReportModel()
        {
            UniqueIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(UniqueIdentifier);
            DocumentsIds = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection();
            AddChildNode(DocumentsIds);
            AnnouncementMessage = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            AddChildNode(AnnouncementMessage);
        }

        // The report's unique identifier (the award edit's report details dialog opens a report by it).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier { get; set; }

        // The ids of the report's documents (in the archive).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNodeCollection DocumentsIds { get; set; }

        // The message announcing the report.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode AnnouncementMessage { get; set; }
    }
}
