// Stand-in for the product's own code: the response message of the Community users service's GetIDCardByNumberAndDocumentType, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ID card found (none when no card has them).</summary>
    [MessageContract]
    public class GetIDCardByNumberAndDocumentTypeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public GetIDCardByNumberAndDocumentTypeQueryResultSetDataContract QueryResult { get; set; }
    }
}
