// Stand-in for the product's own code: the response message CreateCompanyEvaluationInstanceResponseMessage of the Community SimpleQuestionnaire service, which no part ships (the members its callers read).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the evaluation was created, the service's error text when not, and the new evaluation's unique identifier.</summary>
    [MessageContract]
    public class CreateCompanyEvaluationInstanceResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public string ErrorMessage { get; set; }

        [MessageBodyMember]
        public string CompanyEvaluationInstanceUniqueIdentifier { get; set; }
    }
}
