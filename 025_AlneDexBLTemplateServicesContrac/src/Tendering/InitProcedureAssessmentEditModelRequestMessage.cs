/*
 * Adds no members of its own; it exposes the base request class as the public message type. Its
 * constructors forward to the matching base ones, so all fields and the wire layout come from the
 * base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitProcedureAssessmentEditModelRequestMessage : Generated.InitProcedureAssessmentEditModelRequestMessageGenerated 
    {
        protected InitProcedureAssessmentEditModelRequestMessage()
        { }

        public InitProcedureAssessmentEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }

        public InitProcedureAssessmentEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
    }
}
