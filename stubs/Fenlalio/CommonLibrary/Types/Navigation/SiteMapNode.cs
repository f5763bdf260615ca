// Stand-in for the maker's framework: a node of the site map (a screen and the screens under it); the parts name it in an
// alias and use none of its members yet.
namespace Fenlalio.CommonLibrary.Types.Navigation
{
    public class SiteMapNode
    {
    }
}
