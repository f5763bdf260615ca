// Stand-in for the product's own contracts (no part ships it): the response message of the ValidateAnyAccessToAnyProcedureDocument operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the ValidateAnyAccessToAnyProcedureDocument operation.</summary>
    [MessageContract]
    public class ValidateAnyAccessToAnyProcedureDocumentResponseMessage : ResponseMessageDataContract
    {
    }
}
