// Stand-in for the product's own code: the request message ContractNoticeOpeningPhaseConfigGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The ContractNoticeOpeningPhaseConfig of an id.</summary>
    [MessageContract]
    public class ContractNoticeOpeningPhaseConfigGetByIdRequestMessage : RequestMessageDataContract
    {
        public ContractNoticeOpeningPhaseConfigGetByIdRequestMessage()
        {
        }

        public ContractNoticeOpeningPhaseConfigGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
