// Stand-in for the maker's framework: fills the placeholders of the screens' text templates.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    public static class TemplateProcessor
    {
    }
}
