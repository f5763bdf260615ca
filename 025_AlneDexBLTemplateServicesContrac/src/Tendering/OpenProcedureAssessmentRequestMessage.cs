/*
 * Request to open a procedure assessment, carrying the opening phase id, inbox id and current step
 * through the generated base; both ids are plain longs, so an unset one is sent as 0.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;

    [MessageContract(WrapperName="OpenProcedureAssessmentRequestMessage", WrapperNamespace="http://contracts.example/AlneDex.BLTemplate/contracts/20210422", IsWrapped=true)]
    public class OpenProcedureAssessmentRequestMessage : Generated.OpenProcedureAssessmentRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so callers must use the constructors that pass caller or request info.
        /// </summary>
        protected OpenProcedureAssessmentRequestMessage() : 
                base()
        {
        }

        public OpenProcedureAssessmentRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public OpenProcedureAssessmentRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
