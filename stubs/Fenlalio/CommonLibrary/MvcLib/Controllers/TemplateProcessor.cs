// Stand-in for the maker's framework: fills the placeholders of the screens' text templates; part 027 imports it (using static) and
// calls none of its members yet.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public static class TemplateProcessor
    {
    }
}
