// Stand-in for the maker's framework: the repository of the meta entities; an entity is named by its code (the entities' messages
// take that code, as Meta gives it).
namespace Fenlalio.CommonLibrary.MetaModels
{
    public static class MetaRepository
    {
        public static string GetEntity(string entityCode)
        {
            return entityCode;
        }
    }
}
