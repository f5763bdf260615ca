// Stand-in for the award edit's own line row creator interface (not in the first commit): a line row creator's row model, which
// the supplier prices cells read, and the award edit model it takes (the edit hands it its model again).
namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.Award
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;

    public interface IAwardLineRowCreator
    {
        IAwardLineRowModel Tag { get; }

        void UpdateReferences(AwardEditModel awardModel);
    }
}
