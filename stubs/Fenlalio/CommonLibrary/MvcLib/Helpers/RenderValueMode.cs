// Stand-in for the maker's framework: how an element renders its value; Text shows the element's Value as plain text
// (encoded) instead of its model node's.
// Stand-in for the maker's framework: how a field writes its value (the field writes it encoded in every mode).
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    public enum RenderValueMode
    {
        Default,
        Text,
        DynamicEscape,
        NodeValueOnly,
        FormattedEditMode,
        // The plan edit's spans' modes: the text with its raw data, and the text alone.
        WithRawData,
        // The value written in place of the field's content (the registration confirmation edit's HTML code).
        Replace,
        TextOnly = Text,
        // The buyer dossier creation's modes: its reference written out, and its name as the element itself (both rendered as Default).
        Out = Replace + 1,
        Element,
        // The smarty tip edit's description: the model node's value (rendered as Default).
        ModelValue,
        // The annual purchasing plan reason dialogs' modes: the value shown, and the value to edit (both rendered as Default).
        Display,
        Edit,
        // The base price dialog's reason: the string node's value (rendered as Default).
        StringValueNode,
        // The opportunity detail's (part 004) modes: a value written out once, and a value written HTML-encoded (both rendered as Default).
        ExplicitOnce,
        Encoded,
        // The request attestation documents' description box: the value written by its node's identifier (rendered as Default).
        Id,
        // The request contract documents' external comments (part 024): the value with its HTML (a text area writes it encoded, as Default).
        IncludeHtml,
        // The buyer dossier edit's first step (part 024): its reference and name boxes' value, and its description written again from
        // its node after an action (both rendered as Default).
        Value,
        RefreshAfterAction,
        // The procedure edit's buyer dossier edit dialog (part 024): its reference and name boxes' value, written as the field's access
        // allows (rendered as Default).
        BasedOnAccess,
        // The planned acquisitions search's categories (part 024): its codes' text, as the opportunity detail's Encoded (rendered as Default).
        Encode = Encoded,
        // Part 024's business item line map: a cell's value written as it is (rendered as Default).
        RenderValue,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        Html,
        JsonAjax,
        Raw,
        // Named by part 024's procedure edit (rendered as Default).
        NewValue,
        EncodedHtml,
        EncodeEncoded,
        ApplyControllerIfNotInRequest,
        // The supplier's plan edit's categories column: its text alone (rendered as Text).
        ValueOnly = Text
    }
}
