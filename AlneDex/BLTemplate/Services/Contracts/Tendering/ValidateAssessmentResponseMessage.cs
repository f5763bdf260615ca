// Stand-in for the product's own contracts (no part ships it): the response message of the ValidateAssessment operation, which the Tendering client names.
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the ValidateAssessment operation.</summary>
    [MessageContract]
    public class ValidateAssessmentResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember(Order = 0)]
        public bool Success { get; set; }

        [MessageBodyMember(Order = 1)]
        public string ErrorMessage { get; set; }
    }
}
