// Stand-in for the product's own generated code: the user interface definition of the SIIF integration data sheet's fields, as part
// 024's award edit reads it (the integration date is a day with its time).
namespace AlneDex.ProcurementProcedureDocuments.MetaModel.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public static class SIIFIntegrationDataSheet
    {
        public static class IntegrationDateUIDefinition
        {
            public const MVCViewDateBox.DatePattern Pattern = MVCViewDateBox.DatePattern.DateTime;
        }
    }
}
