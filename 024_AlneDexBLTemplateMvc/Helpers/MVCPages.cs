// Stand-in for the product's own code: the names of the areas, controllers and actions that part 024's screens build their links
// and triggers from (its award edit names them through MVCPages), each the name itself, as the routes know it. Only the names read.
namespace AlneDex.BLTemplate.Mvc
{
    public static class MVCPages
    {
        public const string Tendering = "Tendering";
        public const string Documents = "Documents";

        public static class AwardEdit
        {
            public const string Name = "AwardEdit";
            public const string OnDocumentsSigned = "OnDocumentsSigned";
            public const string OnFinalReportChanged = "OnFinalReportChanged";
            public const string OnFinalReportSigned = "OnFinalReportSigned";
            public const string OnPreliminarReportChanged = "OnPreliminarReportChanged";
            public const string RemoveDocument = "RemoveDocument";
            public const string RemoveFRDocument = "RemoveFRDocument";
        }

        public static class DocumentUploader
        {
            public const string Name = "DocumentUploader";
        }
    }
}
