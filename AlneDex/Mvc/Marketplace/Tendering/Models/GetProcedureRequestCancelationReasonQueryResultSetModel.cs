// Stand-in for the product's own code: the cancelation of a procedure request, as the procedure request's cancelation reason dialog holds it (part 024). Its members are in its generated base.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetProcedureRequestCancelationReasonQueryResultSetModel : Generated.GetProcedureRequestCancelationReasonQueryResultSetModelGenerated
    {
    }
}
