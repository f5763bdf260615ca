// Stand-in for the product's own contracts (no part ships them): the message CUDTypeOfDocumentItemRequestMessage of the Community support data service.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The type of document items to create, update and delete.</summary>
    [MessageContract]
    public class CUDTypeOfDocumentItemRequestMessage : RequestMessageDataContract
    {
        public CUDTypeOfDocumentItemRequestMessage()
        {
        }

        public CUDTypeOfDocumentItemRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<TypeOfDocumentItemCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<TypeOfDocumentItemUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
