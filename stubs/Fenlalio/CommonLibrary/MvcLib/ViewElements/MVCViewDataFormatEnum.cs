// Stand-in for the maker's framework: the formats a text field's value takes (the values the parts name).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewDataFormatEnum
    {
        String,
        ASCII,
        Number,
        // Text of several lines (a text area), and text shown as it is typed (part 024's scale edit dialog).
        MultilineText,
        UIText,
        // A plain text box (the SIIF item edit's code).
        Textbox,
        // Named by part 024's award edit.
        Currency,
        // A positive whole number (part 024's procedure edit's BPIN codes).
        Integer32Positive
    }
}
