/*
 * Public request type for the copy-procedure init call; it adds no members and repeats the base's
 * three constructors, keeping the parameterless one protected and passing each argument unchanged
 * to the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitCopyProcedureRequestModelRequestMessage : InitCopyProcedureRequestModelRequestMessageGenerated
    {
        protected InitCopyProcedureRequestModelRequestMessage()
            : base()
        {
        }

        public InitCopyProcedureRequestModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitCopyProcedureRequestModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
