/*
 * Public request type for the ride display model. C# does not inherit constructors, so it restates
 * the protected one and the two public ones, each passing straight to the base. It adds no body
 * parts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    [MessageContract()]
    public class InitRideDisplayModelRequestMessage : InitRideDisplayModelRequestMessageGenerated
    {
        protected InitRideDisplayModelRequestMessage() : 
                base()
        {
        }

        public InitRideDisplayModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitRideDisplayModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
