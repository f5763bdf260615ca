/*
 * Public request type for the delivery panel init call; it adds no members and forwards each of
 * its three constructors, including the protected parameterless one, unchanged to the generated
 * base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitDeliveryPanelModelRequestMessage : InitDeliveryPanelModelRequestMessageGenerated
    {
        protected InitDeliveryPanelModelRequestMessage()
            : base()
        {
        }

        public InitDeliveryPanelModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitDeliveryPanelModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
