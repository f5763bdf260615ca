// Stand-in for the maker's framework: the kinds of action a screen's model is initialized for (the one its callers name: a read,
// the first of them, which a screen's own init action enum matches by its first value).
namespace Fenlalio.CommonLibrary.Common
{
    public enum CrudActionTypeEnum
    {
        Read
    }
}
