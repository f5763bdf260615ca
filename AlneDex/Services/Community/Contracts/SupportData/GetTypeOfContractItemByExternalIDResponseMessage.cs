// Stand-in for the product's own code: the response message GetTypeOfContractItemByExternalIDResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The type of contract item read (none when the service knows none).</summary>
    [MessageContract]
    public class GetTypeOfContractItemByExternalIDResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public TypeOfContractItemDataContract QueryResult { get; set; }
    }
}
