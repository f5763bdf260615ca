// Stand-in for the product's own code: the response message PublicityAmendmentGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The publicity amendment of the id asked.</summary>
    [MessageContract]
    public class PublicityAmendmentGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PublicityAmendmentDataContract QueryResult { get; set; }
    }
}
