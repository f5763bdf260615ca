// Stand-in for the product's own contracts (no part ships them): the request to validate an award's awarded suppliers against its qualification items, lots and ranking (part 024's award edit).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class IsValidAwardSuppliersRequestMessage : RequestMessageDataContract
    {
        public IsValidAwardSuppliersRequestMessage()
        {
        }

        /// <summary>A request with the caller's context.</summary>
        public IsValidAwardSuppliersRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<GetAwardQualificationItemsByAwardUniqueIdentifierQueryResultSetDataContract> AwardQualificationItems { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AwardSupplierReportDataContract> AwardedSuppliers { get; set; }

        [MessageBodyMember]
        public bool FromChangeDocState { get; set; }

        [MessageBodyMember]
        public bool AvoidRankingValidation4PreliminaryReport { get; set; }

        [MessageBodyMember]
        public AwardDataContract CurrentAward { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LotDataContract> AvailableRequestLots { get; set; }

        [MessageBodyMember]
        public bool IsRequiredAttribute { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<LotDataContract> CurrentLots { get; set; }
    }
}
