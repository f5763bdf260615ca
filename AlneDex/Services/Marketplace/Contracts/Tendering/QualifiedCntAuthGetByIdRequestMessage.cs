// Stand-in for the product's own code: the request message QualifiedCntAuthGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class QualifiedCntAuthGetByIdRequestMessage : RequestMessageDataContract
    {
        public QualifiedCntAuthGetByIdRequestMessage()
        {
        }

        public QualifiedCntAuthGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The qualified contracting authority's id.
        [MessageBodyMember]
        public long Id { get; set; }
    }
}
