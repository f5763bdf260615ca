// Stand-in for the maker's framework: what builds one row of a flat tree (its content cell and its settings).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public interface IMVCViewFlatTreeRowCreator
    {
        void AddContent(MVCViewTableCell contentCell);

        bool HasChildNodes();

        void ConfigureRow(MVCViewFlatTreeRow row);
    }
}
