// Stand-in for the maker's framework: a rule deciding an element's state (enabled ...) from its arguments.
namespace Fenlalio.CommonLibrary.MvcLib.TreeModel
{
    public delegate bool Rule(Fenlalio.CommonLibrary.MvcLib.ViewElements.RuleValidationArgs args);
}
