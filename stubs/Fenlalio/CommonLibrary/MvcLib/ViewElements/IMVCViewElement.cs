// Stand-in for the maker's framework: an element of a view, as a screen names it by its interface.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public interface IMVCViewElement
    {
        string Id { get; set; }

        // The element's help text and title (its tooltip).
        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> HelpText { get; set; }

        Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Title { get; set; }
    }
}
