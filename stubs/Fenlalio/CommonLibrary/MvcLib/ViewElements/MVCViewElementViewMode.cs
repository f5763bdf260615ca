// Stand-in for the maker's framework: how an element is drawn (as the screen shows it, in detail, for printing ...).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public enum MVCViewElementViewMode
    {
        Default,
        Edit,
        ReadOnly,
        DetailView,
        Print,
        Hidden,
        // The print version of an element (part 024's auctions widget's PDF).
        PrinterFriendly = Print,
        // ... and as part 024's interested-in-replying list publication dialog writes it (its PDF).
        print = Print,
        // ... and the element drawn as the screen shows it again after its print (part 024's ride display).
        Normal = Default,

        // Rendered as text, not as inputs (another version's name: the reply analysis edit's printing).
        RenderingMode = ReadOnly,

        // Rendered as text for a PDF (part 024's procedure reply edit's print of its questionnaire).
        BI_DataSheet = ReadOnly,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        ViewOnly,
        // Named by part 024's award edit (numbered apart from the other values).
        Small = 1000,
        // Rendered for a PDF (part 024's procedure edit's print), as BI_DataSheet.
        Pdf = ReadOnly
    }
}
