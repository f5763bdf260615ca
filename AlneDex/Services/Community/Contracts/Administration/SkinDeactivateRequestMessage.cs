// Stand-in for the product's own code: the request message SkinDeactivateRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SkinDeactivateRequestMessage : RequestMessageDataContract
    {
        public SkinDeactivateRequestMessage()
        {
        }

        public SkinDeactivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord SkinsToDeactivate { get; set; }
    }
}
