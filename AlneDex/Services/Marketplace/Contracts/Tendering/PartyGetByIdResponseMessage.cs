// Stand-in for the product's own code: the response message PartyGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The party found (none when the id is unknown).</summary>
    [MessageContract]
    public class PartyGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PartyDataContract QueryResult { get; set; }
    }
}
