// Stand-in for the product's own code: the enumeration CertificateTypeDataContract of the Community Certificatekb service, which no part ships (the values of part 012's copy of the same contract, and the two the recognized certificate edit names).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public enum CertificateTypeDataContract
    {
        [EnumMember]
        Normal = 0,
        [EnumMember]
        CA = 1,
        // The types the recognized certificate edit gives an issuer read from an uploaded certificate (an authority's, another's).
        [EnumMember]
        IdentityProvider = 2,
        [EnumMember]
        RecipientIssuer = 3,
    }
}
