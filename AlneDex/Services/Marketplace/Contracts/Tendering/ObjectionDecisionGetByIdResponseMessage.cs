// Stand-in for the product's own code: the response message ObjectionDecisionGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ObjectionDecisionGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ObjectionDecisionDataContract QueryResult { get; set; }
    }
}
