// Stand-in for the product's own code: the response message LotGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LotGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public LotDataContract QueryResult { get; set; }
    }
}
