// The part's own code that no file holds: the details an award's row takes from the award's header details (part 024's contract
// notice view fills them for an award with report details).
namespace AlneDex.CommonBusiness.Mvc.ViewElements.AwardDetail
{
    public partial class AwardDetailHeaderEntityBaseTag
    {
        public AwardDetailHeaderModel Model { get; set; } = new AwardDetailHeaderModel();
    }
}
