// Stand-in for the maker's framework: an argument whose value is a text given when the trigger is built, written quoted (part 024's
// buyer dossier bulk action's paging links).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    public class MVCViewStringArgumentValue : MVCViewLiteralArgumentValue
    {
        public MVCViewStringArgumentValue(string value)
            : base(value)
        {
        }
    }
}
