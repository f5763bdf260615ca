// Stand-in for the product's own code: the request message TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the active (published) version of the terms of use of a target and identifier.</summary>
    [MessageContract]
    public class TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierRequestMessage : RequestMessageDataContract
    {
        public TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierRequestMessage()
        {
        }

        public TermsOfUseVersionGetActiveVersionByTargetAndUniqueIdentifierRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public TargetTypesDataContract TargetType { get; set; }

        [MessageBodyMember]
        public string UniqueIdentifier { get; set; }
    }
}
