// Stand-in for the product's own code: the request message SkinActivateRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SkinActivateRequestMessage : RequestMessageDataContract
    {
        public SkinActivateRequestMessage()
        {
        }

        public SkinActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SkinsToActivate { get; set; }
    }
}
