// Stand-in for the maker's framework: the codes of the meta model's entities ("<module>.<area>.<entity>"), with the entities the
// parts name (the procedure profile catalog edit's state change message names its entity by it).
namespace Fenlalio.CommonLibrary.MetaModels
{
    public static class Meta
    {
        public static class Entity
        {
            public static class Marketplace
            {
                public static class ProcedureProfile
                {
                    public const string ProcedureProfileCatalog = "Marketplace.ProcedureProfile.ProcedureProfileCatalog";
                }
            }
        }
    }
}
