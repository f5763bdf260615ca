/*
 * Public reply type over the generated assessment-report base, adding nothing beyond an empty
 * constructor.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [MessageContract]
    public class SendAssessmentReportToSuppliersResponseMessage : SendAssessmentReportToSuppliersResponseMessageGenerated { public SendAssessmentReportToSuppliersResponseMessage() { } }
}
