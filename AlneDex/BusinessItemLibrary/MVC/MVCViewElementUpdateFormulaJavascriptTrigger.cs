// Stand-in for the product's own code (the business item library's formula trigger, in no part): on a line property's change, the
// page's script recalculates the formulas of the configuration that read the property, in the row's context, rounding totals and
// intermediate results to their decimal places.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System.Web;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    public class MVCViewElementUpdateFormulaJavascriptTrigger : MVCViewElementTrigger
    {
        private readonly string configurationUniqueName;
        private readonly string propertyName;
        private readonly string rowContextId;
        private readonly short totalsDecimalPlaces;
        private readonly short intermediumDecimalPlaces;

        public MVCViewElementUpdateFormulaJavascriptTrigger(string configurationUniqueName, string propertyName, string rowContextId, short totalsDecimalPlaces, short intermediumDecimalPlaces)
        {
            this.configurationUniqueName = configurationUniqueName;
            this.propertyName = propertyName;
            this.rowContextId = rowContextId;
            this.totalsDecimalPlaces = totalsDecimalPlaces;
            this.intermediumDecimalPlaces = intermediumDecimalPlaces;
        }

        // The decimal places as the award edit's models hold them (2 and 4 when none is set).
        public MVCViewElementUpdateFormulaJavascriptTrigger(string configurationUniqueName, string propertyName, string rowContextId, short? totalsDecimalPlaces, short? intermediumDecimalPlaces)
            : this(configurationUniqueName, propertyName, rowContextId, totalsDecimalPlaces ?? 2, intermediumDecimalPlaces ?? 4)
        {
        }

        // The kind of document whose formulas are recalculated (part 024's award edit names its award's).
        public DocumentsType DocumentType { get; set; }

        public override string GetScript(MVCViewElement element)
        {
            return "UpdateFormulas('" + HttpUtility.JavaScriptStringEncode(configurationUniqueName) + "','" + HttpUtility.JavaScriptStringEncode(propertyName)
                + "','" + HttpUtility.JavaScriptStringEncode(rowContextId) + "'," + totalsDecimalPlaces + "," + intermediumDecimalPlaces + ");";
        }
    }
}
