// Stand-in for the product's own code: the request message SavePublicOperationRequestMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Saves a public operation (a new one is created, one with an id is changed).</summary>
    [MessageContract]
    public class SavePublicOperationRequestMessage : RequestMessageDataContract
    {
        public SavePublicOperationRequestMessage()
        {
        }

        public SavePublicOperationRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public PublicOperationDataContract PublicOperation { get; set; }
    }
}
