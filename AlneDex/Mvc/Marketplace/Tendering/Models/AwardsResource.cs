// Stand-in for the product's own generated resources (in no part): the texts of the awards' resource file, as part 024's award edit
// reads them. The resource files and their translations are in no part, so no text is known: as the framework's translator stand-in
// shows a sentence with no translation by its code, each member answers its own resource name. No text is made up here.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    public static class AwardsResource
    {
        public const string AwardBuyerCatalogSearchHint = nameof(AwardBuyerCatalogSearchHint);
    }
}
