// Stand-in for the product's own code (the data sheet manager's view instructions, in no part): the script before a data sheet's
// flat tree that gives its formulas the decimal places of the totals and of the intermediate results.
namespace AlneDex.DataSheetManager.DataSheet.ViewElementInstructions
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;

    public class DataSheetConfigurationInstructions : MVCViewElement
    {
        public Int16ValueNode TotalsDecimalPlaces { get; set; }

        public Int16ValueNode IntermediumDecimalPlaces { get; set; }

        protected override string TagName => "script";

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
            writer.RenderBeginTag(HtmlTextWriterTag.Script);
            writer.Write("var DataSheetConfiguration={TotalsDecimalPlaces:" + Places(TotalsDecimalPlaces) + ",IntermediumDecimalPlaces:" + Places(IntermediumDecimalPlaces) + "};");
            writer.RenderEndTag();
        }

        private static string Places(Int16ValueNode places)
        {
            return places != null && places.Value.HasValue ? places.Value.Value.ToString() : "null";
        }
    }
}
