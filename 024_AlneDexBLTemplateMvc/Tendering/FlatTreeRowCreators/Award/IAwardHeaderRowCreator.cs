// Stand-in for the award edit's own header row creator interface (not in the first commit): a header row creator of the award
// tree, which pages its child lines.
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    public interface IAwardHeaderRowCreator : IAwardRowCreator, IMVCViewFlatTreeInfiniteScrollComponent
    {
    }
}
