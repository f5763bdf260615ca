// Stand-in for the product's own code: the marketplace's resource texts as the screens read them (part 024's buyer catalogue management
// reads two of them for its search links). The resource files and their translations are in no part, so no text is known: as the
// framework's translator stand-in shows a sentence with no translation by its code, each member answers its own resource name. No text is
// made up here.
namespace AlneDex.Mvc.Marketplace.Resources
{
    public static class MarketplaceResourcesWrapper
    {
        public static string AdvancedSearch => nameof(AdvancedSearch);

        public static string BackToSimpleSearch => nameof(BackToSimpleSearch);
    }
}
