// Stand-in for the product's own code: the response message InitTermsOfUseVersionEditModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The terms of use the TermsOfUseVersionEdit dialog adds a version to, and the version it edits.</summary>
    [MessageContract]
    public class InitTermsOfUseVersionEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TermsOfUseDataContract TermsOfUse { get; set; }

        [MessageBodyMember]
        public TermsOfUseVersionDataContract TermsOfUseVersion { get; set; }
    }
}
