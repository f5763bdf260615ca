// Stand-in for the product's own code: the response message InitTermsOfUseVersionDisplayModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use and the version the TermsOfUseVersionDisplay screen shows.</summary>
    [MessageContract]
    public class InitTermsOfUseVersionDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TermsOfUseDataContract TermsOfUse { get; set; }

        [MessageBodyMember]
        public TermsOfUseVersionDataContract TermsOfUseVersion { get; set; }
    }
}
