// Stand-in for the product's own code: the response message QualifiedCntAuthGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class QualifiedCntAuthGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public QualifiedCntAuthDataContract QueryResult { get; set; }
    }
}
