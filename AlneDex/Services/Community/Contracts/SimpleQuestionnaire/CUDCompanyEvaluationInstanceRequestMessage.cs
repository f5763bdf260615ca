// Stand-in for the product's own code: the request message CUDCompanyEvaluationInstanceRequestMessage of the Community SimpleQuestionnaire service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, updates and deletes company evaluation instances.</summary>
    [MessageContract]
    public class CUDCompanyEvaluationInstanceRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyEvaluationInstanceRequestMessage()
        {
        }

        public CUDCompanyEvaluationInstanceRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyEvaluationInstanceCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyEvaluationInstanceUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
