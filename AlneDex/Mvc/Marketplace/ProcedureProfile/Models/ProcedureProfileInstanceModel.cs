// Stand-in for the product's own code: a procedure profile instance, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureProfileInstanceModel : MVCModelBase
    {
    }
}
