// Stand-in for the maker's framework: the meta model's names of the persistent entities, as the success messages name them (part 024's
// award edit names the award so).
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public static class PersistentEntityNameDictionaries
    {
        public const string MarketplaceTenderingAward = "Marketplace.Tendering.Award";
    }
}
