// Stand-in for the maker's framework: the numeric field under the name other versions of the generated code give it (part 024's
// contract notice view: a notice's year); it is the numeric box itself. (file named apart from MvcViewNumericBox.cs, which a case-blind file system would take for the same)
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewNumericBox : MvcViewNumericBox
    {
        public MVCViewNumericBox(string sentenceCode)
            : base(sentenceCode)
        {
        }

        // The format of the value the field takes (the contract notice view's year: a number, as the box takes already).
        public Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewDataFormatEnum? DataFormat { get; set; }
    }
}
