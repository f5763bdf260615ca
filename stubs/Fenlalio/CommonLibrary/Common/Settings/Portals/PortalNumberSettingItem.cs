// Stand-in for the maker's framework: a portal's setting of a kind of number (a price, a quantity ...): the width, in pixels, of the
// fields and columns that show it.
namespace Fenlalio.CommonLibrary.Common.Settings.Portals
{
    public class PortalNumberSettingItem
    {
        public int Width { get; set; }
    }
}
