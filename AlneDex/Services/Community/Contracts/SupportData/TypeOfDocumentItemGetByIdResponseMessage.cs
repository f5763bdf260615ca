// Stand-in for the product's own contracts (no part ships them): the message TypeOfDocumentItemGetByIdResponseMessage of the Community support data service.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The type of document item of the id asked.</summary>
    [MessageContract]
    public class TypeOfDocumentItemGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TypeOfDocumentItemDataContract QueryResult { get; set; }
    }
}
