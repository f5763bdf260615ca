/*
 * Response to opening a procedure assessment, reporting the Success flag and ErrorMessage from the
 * generated base; Success stays false until the service sets it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="OpenProcedureAssessmentResponseMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenProcedureAssessmentResponseMessage : Generated.OpenProcedureAssessmentResponseMessageGenerated
    {
        public OpenProcedureAssessmentResponseMessage()
        {
        }
    }
}
