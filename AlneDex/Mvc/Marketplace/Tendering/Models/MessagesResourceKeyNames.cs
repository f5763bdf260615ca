// Stand-in for the product's own code (in no file): the keys of the message sentences that part 024's supplier evaluation edit names
// in its success message (the entity and the action); the translator is not rebuilt, so the keys are their own names.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    public static class MessagesResourceKeyNames
    {
        public static class Marketplace
        {
            public static class BLAllModulesMasterDataSupplier
            {
                public const string SupplierEvaluation = "Marketplace.BLAllModulesMasterDataSupplier.SupplierEvaluation";
            }
        }

        public static class Common
        {
            public const string Update = "Common.Update";
        }
    }
}
