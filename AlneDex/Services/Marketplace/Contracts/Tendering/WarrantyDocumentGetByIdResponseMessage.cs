// Stand-in for the product's own code: the response message WarrantyDocumentGetByIdResponseMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The warranty document found (null when none).</summary>
    [MessageContract]
    public class WarrantyDocumentGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public WarrantyDocumentDataContract QueryResult { get; set; }
    }
}
