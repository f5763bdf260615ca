// Stand-in for the maker's framework: how a field writes its value (the field writes it encoded in every mode).
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public enum RenderValueMode
    {
        DynamicEscape,
        NodeValueOnly
    }
}
