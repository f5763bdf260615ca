// Stand-in for the product's own code: the response message InitCompanyFeedbackReviewModelResponseMessage of the Community Directory service, which no part ships (the members the review's generated FillModel reads).
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Community.Contracts.Tendering;

    /// <summary>The feedback record that the company feedback review shows, its history, documents, target companies and warranties, and the values to choose from.</summary>
    [MessageContract]
    public class InitCompanyFeedbackReviewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CompanyFeedbackDataContract Feedback { get; set; }

        [MessageBodyMember]
        public CompanyFeedbackLogDataContract FeedbackLog { get; set; }

        [MessageBodyMember]
        public string SupplierBusinessCardName { get; set; }

        [MessageBodyMember]
        public bool? SelectedCompanyIsGroup { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackLogDataContract> Logs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<DocumentDataContract> DocumentsList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedDocs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> OriginalDocs { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackTypeDataContract> Types { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyFeedbackSanctionTypeDataContract> SanctionTypes { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedTargetCompanies { get; set; }

        [MessageBodyMember]
        public bool? IsSupportView { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CompanyDataContract> TargetCompaniesList { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<WarrantyPurposeDataContract> WarrantyPurposesList { get; set; }

        [MessageBodyMember]
        public short? DefaultDecimalPlaces { get; set; }

        [MessageBodyMember]
        public string DefaultCurrencyCode { get; set; }
    }
}
