// Stand-in for the maker's framework: a grid's paging style, as another version of the generator casts the model's paging style node
// to it for a trigger's argument (the ad type bulk action's search button). The callers name no member: a value prints as its
// number, which binds back to the paging style argument.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public enum PagingStyleTypeEnum
    {
    }
}
