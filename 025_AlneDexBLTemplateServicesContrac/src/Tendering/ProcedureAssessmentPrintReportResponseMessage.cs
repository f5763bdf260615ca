/*
 * Reply type for assessment report printing; inherits the report, Success and ErrorMessage members
 * unchanged.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract(IsWrapped = false)]
    public class ProcedureAssessmentPrintReportResponseMessage : ProcedureAssessmentPrintReportResponseMessageGenerated
    {
    }
}
