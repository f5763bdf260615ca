// Stand-in for the maker's framework: a colour field, a text box holding its model node's colour code (as "#RRGGBB"); the
// value posted under its name goes back into the node, as a text box's does.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewColor : MVCViewTextBox
    {
        public MVCViewColor()
        {
        }

        public MVCViewColor(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
