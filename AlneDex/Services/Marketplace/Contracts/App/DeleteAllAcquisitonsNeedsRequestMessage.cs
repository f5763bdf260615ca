// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.DeleteAllAcquisitonsNeedsRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's acquisitions and needs delete operation.</summary>
    [MessageContract]
    public class DeleteAllAcquisitonsNeedsRequestMessage : RequestMessageDataContract
    {
        public DeleteAllAcquisitonsNeedsRequestMessage()
        {
        }

        public DeleteAllAcquisitonsNeedsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long AppId { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.TypeLOVDataContract Type { get; set; }
    }
}
