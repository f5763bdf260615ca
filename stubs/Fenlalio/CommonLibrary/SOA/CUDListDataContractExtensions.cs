// Stand-in for the maker's framework: the first entity of a create/update/delete list, as part 024's contract notice view takes an
// envelope's first document: the first of its existing entities.
namespace Fenlalio.CommonLibrary.SOA
{
    using System.Linq;

    public static class CUDListDataContractExtensions
    {
        public static TUpdate First<TCreate, TUpdate>(this CUDListDataContract<TCreate, TUpdate> list)
        {
            return list.ExistingEntities.Items.First();
        }
    }
}
