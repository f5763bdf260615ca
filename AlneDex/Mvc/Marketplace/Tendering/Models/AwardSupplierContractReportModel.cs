// Stand-in for the product's own code: a supplier's contract report, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class AwardSupplierContractReportModel : Generated.AwardSupplierContractReportModelGenerated
    {
    }
}
