/*
 * Public request type for the define-request-id init call; its body is only the inherited
 * ControllerInitActionName, and its three constructors, the parameterless one protected, forward
 * their arguments unchanged to the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitDefineRequestIdModelRequestMessage : InitDefineRequestIdModelRequestMessageGenerated
    {
        protected InitDefineRequestIdModelRequestMessage()
            : base()
        {
        }

        public InitDefineRequestIdModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitDefineRequestIdModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
