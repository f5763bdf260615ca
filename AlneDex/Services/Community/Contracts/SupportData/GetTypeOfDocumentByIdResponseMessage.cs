// Stand-in for the product's own code: the response message GetTypeOfDocumentByIdResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The type of document read (none when no type has that id).</summary>
    [MessageContract]
    public class GetTypeOfDocumentByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TypeOfDocumentItemDataContract QueryResult { get; set; }
    }
}
