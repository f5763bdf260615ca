// Stand-in for the maker's framework: the settings every screen shares.
namespace Fenlalio.CommonLibrary.MvcLib
{
    public class MVCApplicationStandardSettings
    {
        // Whether the elements a screen hides are rendered all the same (a design aid, off in a running application: a grid's row
        // check box shows only while the grid's list has rows).
        public bool ShowHiddenElements { get; set; }
    }
}
