// Stand-in for the product's own code: the request message InitCompanyEvaluationInstanceViewModelRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyEvaluationInstanceView screen on a company evaluation instance (its unique identifier) for the action that opens it.</summary>
    [MessageContract]
    public class InitCompanyEvaluationInstanceViewModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyEvaluationInstanceViewModelRequestMessage()
        {
        }

        public InitCompanyEvaluationInstanceViewModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string InstUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
