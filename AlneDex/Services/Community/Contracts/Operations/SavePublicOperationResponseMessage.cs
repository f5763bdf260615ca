// Stand-in for the product's own code: the response message SavePublicOperationResponseMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The public operation as saved (none when it was not).</summary>
    [MessageContract]
    public class SavePublicOperationResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public PublicOperationDataContract SavedPublicOperation { get; set; }
    }
}
