// Stand-in for the award edit's own row creator interface (not in the first commit): a header row creator's row model, and the
// award edit model it re-points it at.
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public interface IAwardRowCreator
    {
        IAwardRowModel Tag { get; }

        void UpdateReferences(AwardEditModel awardModel);
    }
}
