// Stand-in for the product's own code: the response message InitRequestAmendmentViewModelResponseMessage of the Community tendering service, which no part ships (the fields the request amendment view reads).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The amendment notice the view shows, whether the caller may see it, its procedure profile and the notice's currency and state.</summary>
    [MessageContract]
    public class InitRequestAmendmentViewModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool? HasAccessToViewAmendments { get; set; }

        [MessageBodyMember]
        public AmendmentNoticeDataContract RequestAmendment { get; set; }

        [MessageBodyMember]
        public string ProcedureProfileName { get; set; }

        [MessageBodyMember]
        public int? ProcedureProfileVersion { get; set; }

        [MessageBodyMember]
        public string ProfileDocUniqueName { get; set; }

        [MessageBodyMember]
        public string DocUniqueIdentifier { get; set; }

        [MessageBodyMember]
        public string CurrencyCode { get; set; }

        [MessageBodyMember]
        public string StateLabel { get; set; }
    }
}
