// Stand-in for the product's own code: a procedure profile instance, as part 024's screens hold it (its members in its generated base).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;

    [Serializable]
    public class ProcedureProfileInstanceModel : Generated.ProcedureProfileInstanceModelGenerated
    {
    }
}
