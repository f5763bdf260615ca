// Stand-in for the product's own code: the request message UpdateContractNoticeBudgetSettingsRequestMessage of the community tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Sets the budget settings (as HTML) of the contract notice of a procedure request.</summary>
    [MessageContract]
    public class UpdateContractNoticeBudgetSettingsRequestMessage : RequestMessageDataContract
    {
        public UpdateContractNoticeBudgetSettingsRequestMessage()
        {
        }

        public UpdateContractNoticeBudgetSettingsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string RequestUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string BudgetSettingsHTML { get; set; }
    }
}
