// Stand-in for the maker's framework: the outcome recorded in a business transaction log.
namespace Fenlalio.CommonLibrary.Entities.Logging
{
    public enum BTResultEnum
    {
        Untested,
        Success,
        Failure
    }
}
