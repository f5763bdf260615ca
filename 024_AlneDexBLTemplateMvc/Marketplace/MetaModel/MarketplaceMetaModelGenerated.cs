// Stand-in for the product's own generated code: the marketplace meta model's generated class, of which part 024's award map view
// dialog reads the screen code of the business item line value property types (whose sentences its map shows).
namespace AlneDex.Marketplace.MetaModel
{
    public class MarketplaceMetaModelGenerated
    {
        public static class ScreenCodes
        {
            public static readonly MetaModelScreenCodeNode TenderingSupport_BusinessItemLineValuePropertyType =
                new MetaModelScreenCodeNode("Marketplace.TenderingSupport.BusinessItemLineValuePropertyType");
        }
    }
}
