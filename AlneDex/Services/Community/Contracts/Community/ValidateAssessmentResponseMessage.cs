// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Community.Contracts.Community.ValidateAssessmentResponseMessage.
namespace AlneDex.Services.Community.Contracts.Community
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the validate assessment operation.</summary>
    [MessageContract]
    public class ValidateAssessmentResponseMessage : ResponseMessageDataContract
    {
    }
}
