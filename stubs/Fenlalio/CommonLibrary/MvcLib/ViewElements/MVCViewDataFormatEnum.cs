// Stand-in for the maker's framework: the formats a text field's value takes (the values the parts name).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewDataFormatEnum
    {
        String,
        ASCII,
        Number
    }
}
