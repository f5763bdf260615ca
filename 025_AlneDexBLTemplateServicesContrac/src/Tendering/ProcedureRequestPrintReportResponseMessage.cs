/*
 * Reply type for request report printing; inherits Success, ErrorMessage and Document unchanged
 * from its base.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract(IsWrapped = false)]
    public class ProcedureRequestPrintReportResponseMessage : ProcedureRequestPrintReportResponseMessageGenerated
    {
    }
}
