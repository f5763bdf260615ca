// Stand-in for the product's own code: the response message TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active version of the terms of use asked for (none where none is published).</summary>
    [MessageContract]
    public class TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public TermsOfUseVersionDataContract TermsOfUseVersion { get; set; }
    }
}
