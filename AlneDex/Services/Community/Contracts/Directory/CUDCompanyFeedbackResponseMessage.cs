// Stand-in for the product's own code: the response message CUDCompanyFeedbackResponseMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The company feedback records created and changed, as stored.</summary>
    [MessageContract]
    public class CUDCompanyFeedbackResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackUpdateDataContract> UpdatedEntities { get; set; }
    }
}
