// Stand-in for the maker's framework: a grid whose columns are given at run time (the result of a custom query builder query).
namespace Fenlalio.CommonLibrary.MvcBase.ViewElements
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public class MVCViewDynamicGrid : MVCViewGrid
    {
        public MVCViewDynamicGrid()
        {
        }

        public MVCViewDynamicGrid(string sentenceCode)
            : base(sentenceCode)
        {
        }
    }
}
