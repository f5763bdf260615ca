// Stand-in for the product's own code: the response message CompanyEvaluationInstanceGetByIdResponseMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The company evaluation instance read.</summary>
    [MessageContract]
    public class CompanyEvaluationInstanceGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyEvaluationInstanceDataContract QueryResult { get; set; }
    }
}
