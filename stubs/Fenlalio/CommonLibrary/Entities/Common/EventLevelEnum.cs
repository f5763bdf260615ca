// Stand-in for the maker's framework: EventLevelEnum, the entity twin of the contract's EventLevelDataContract.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum EventLevelEnum
    {
        None = 0,
    }
}
