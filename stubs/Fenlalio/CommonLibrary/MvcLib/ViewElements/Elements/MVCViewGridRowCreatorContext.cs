// Stand-in for the maker's framework: what a grid row creator knows of the row it builds: its
// index and the controller of the screen.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using Fenlalio.CommonLibrary.MvcLib.Controllers;

    public class MVCViewGridRowCreatorContext
    {
        public MVCViewGridRowCreatorContext(int rowIndex, MVCControllerBase controller)
        {
            RowIndex = rowIndex;
            Controller = controller;
        }

        public int RowIndex { get; }

        public MVCControllerBase Controller { get; }
    }
}
