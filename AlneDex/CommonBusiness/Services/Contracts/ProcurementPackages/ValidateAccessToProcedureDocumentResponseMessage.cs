// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages.ValidateAccessToProcedureDocumentResponseMessage.
namespace AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the validate access to procedure document operation.</summary>
    [MessageContract]
    public class ValidateAccessToProcedureDocumentResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool HasWriteAccess { get; set; }

        [MessageBodyMember]
        public bool HasCreateAccess { get; set; }

        [MessageBodyMember]
        public bool HasReadAccess { get; set; }
    }
}
