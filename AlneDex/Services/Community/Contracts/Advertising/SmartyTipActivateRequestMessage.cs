// Stand-in for the product's own code: the request message SmartyTipActivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Activates the smarty tips of the ids.</summary>
    [MessageContract]
    public class SmartyTipActivateRequestMessage : RequestMessageDataContract
    {
        public SmartyTipActivateRequestMessage()
        {
        }

        public SmartyTipActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord SmartyTipsToActivate { get; set; }
    }
}
