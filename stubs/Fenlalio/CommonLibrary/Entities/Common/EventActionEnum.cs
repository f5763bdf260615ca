// Stand-in for the maker's framework: EventActionEnum, the entity twin of the contract's EventActionDataContract.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    public enum EventActionEnum
    {
        OnChange = 0,
        OnClick = 1,
    }
}
