// Stand-in for the maker's framework: MetaObjectContextOptionEnum, the entity twin of the contract's MetaObjectContextOptionDataContract.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum MetaObjectContextOptionEnum
    {
        OneInList = 0,
        NotEmtyValue = 1,
        Hide = 2,
        Build = 3,
    }
}
