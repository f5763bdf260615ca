// Stand-in for the maker's framework: a size written as text ("100%", "4px") as the web controls' unit the elements take.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System.Globalization;
    using System.Web.UI.WebControls;

    public static class UnitExtensions
    {
        public static Unit ToWebControlsUnit(this string size)
        {
            return Unit.Parse(size, CultureInfo.InvariantCulture);
        }
    }
}
