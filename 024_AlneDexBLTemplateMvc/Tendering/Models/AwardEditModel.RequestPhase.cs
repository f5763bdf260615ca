// Stand-in for the product's own code (not in the first commit): the piece of the award edit model that tells whether its request is
// in one of the phases given (the request's state names its phase), as the award edit's generated pieces ask it.
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    using System.Linq;

    public partial class AwardEditModel
    {
        public bool IsRequestPhaseEquals(params string[] phases)
        {
            return CurrentRequest != null && CurrentRequest.HasValue && CurrentRequest.Value.State.HasValue && phases.Contains(CurrentRequest.Value.State.Value);
        }
    }
}
