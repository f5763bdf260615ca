// Stand-in for the product's own code: the award's preliminary report, as part 024's award edit model holds it (its members in its generated base).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PreliminaryReportModel : Generated.PreliminaryReportModelGenerated
    {
    }
}
