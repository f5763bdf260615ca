// Stand-in for the product's own code: the request message CUDCompanyFeedbackRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes company feedback records.</summary>
    [MessageContract]
    public class CUDCompanyFeedbackRequestMessage : RequestMessageDataContract
    {
        public CUDCompanyFeedbackRequestMessage()
        {
        }

        public CUDCompanyFeedbackRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
