// Stand-in for the product's own code: the request message SmartyTipDeactivateRequestMessage of the Community Advertising service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Advertising
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Deactivates the smarty tips of the ids.</summary>
    [MessageContract]
    public class SmartyTipDeactivateRequestMessage : RequestMessageDataContract
    {
        public SmartyTipDeactivateRequestMessage()
        {
        }

        public SmartyTipDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord SmartyTipsToDeactivate { get; set; }
    }
}
