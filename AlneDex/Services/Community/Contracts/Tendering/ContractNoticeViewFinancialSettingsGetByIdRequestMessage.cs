// Stand-in for the product's own code: the request message ContractNoticeViewFinancialSettingsGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ContractNoticeViewFinancialSettings of an id.</summary>
    [MessageContract]
    public class ContractNoticeViewFinancialSettingsGetByIdRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeViewFinancialSettingsGetByIdRequestMessage()
        {
        }

        public ContractNoticeViewFinancialSettingsGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
