// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages.ValidateAccessToProcedureDocumentRequestMessage.
namespace AlneDex.CommonBusiness.Services.Contracts.ProcurementPackages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the validate access to procedure document operation.</summary>
    [MessageContract]
    public class ValidateAccessToProcedureDocumentRequestMessage : RequestMessageDataContract
    {
        public ValidateAccessToProcedureDocumentRequestMessage()
        {
        }

        public ValidateAccessToProcedureDocumentRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string PPI { get; set; }

        [MessageBodyMember]
        public string DocumentUniqueName { get; set; }

        [MessageBodyMember]
        public string UserCode { get; set; }
    }
}
