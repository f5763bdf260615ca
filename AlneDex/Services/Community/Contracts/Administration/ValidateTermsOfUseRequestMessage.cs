// Stand-in for the product's own code: the request message ValidateTermsOfUseRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks whether other terms of use hold this title, and this title with this target.</summary>
    [MessageContract]
    public class ValidateTermsOfUseRequestMessage : RequestMessageDataContract
    {
        public ValidateTermsOfUseRequestMessage()
        {
        }

        public ValidateTermsOfUseRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public MultiLanguageDataContractValueCollection<string> TermsOfUseTitle { get; set; }

        [MessageBodyMember]
        public TargetTypesDataContract TermsOfUseTarget { get; set; }

        [MessageBodyMember]
        public long TermsOfUseId { get; set; }
    }
}
