// Stand-in for the product's own contracts (no part ships it): the request message of the ValidateAnyAccessToAnyProcedureDocument operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the ValidateAnyAccessToAnyProcedureDocument operation.</summary>
    [MessageContract]
    public class ValidateAnyAccessToAnyProcedureDocumentRequestMessage : RequestMessageDataContract
    {
        /// <summary>Used by serialization.</summary>
        protected ValidateAnyAccessToAnyProcedureDocumentRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public ValidateAnyAccessToAnyProcedureDocumentRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
