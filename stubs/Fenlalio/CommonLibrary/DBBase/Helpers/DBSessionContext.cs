// Stand-in for the maker's framework: the database session context of a controller; part 001 names it in a using alias and uses
// none of its members yet.
namespace Fenlalio.CommonLibrary.DBBase.Helpers
{
    public class DBSessionContext<T>
    {
    }
}
