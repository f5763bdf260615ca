/*
 * Public request type for the ride edit model. It restates the three base constructors, since C#
 * does not inherit them, and takes the id, ride index and action name body parts from its base
 * unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    [MessageContract()]
    public class InitRideEditModelRequestMessage : InitRideEditModelRequestMessageGenerated
    {
        protected InitRideEditModelRequestMessage() : 
                base()
        {
        }

        public InitRideEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitRideEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
