// Stand-in for the product's own code: the enumeration ExpressionRuleDataContract of the Community Certificatekb service, which no part ships (the values of part 012's copy of the same contract).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System.Runtime.Serialization;

    /// <summary>
    /// Lists the certificate fields an expression rule can refer to. The edit and data-rules
    /// responses carry one chosen value as ExpressionRule and the choices on offer as
    /// ExpressionRuleList. Every member is marked EnumMember without a Value, so the data contract
    /// serializer writes the member name, not the number. Renaming a member therefore changes what
    /// goes on the wire, while renumbering affects only code that casts integers.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public enum ExpressionRuleDataContract
    {
        /// <summary>
        /// The values run without gaps from 0 to 42, which gives 43 members. C# still lets an
        /// integer outside that range be cast to this type, but such a value has no member name, so
        /// the serializer throws instead of writing it.
        /// </summary>
        [EnumMember]
        ChainThumbprints = 0,
        [EnumMember]
        Policies = 1,
        [EnumMember]
        KeyUsage = 2,
        [EnumMember]
        Version = 3,
        [EnumMember]
        Subject = 4,
        [EnumMember]
        Issuer = 5,
        [EnumMember]
        FullName = 6,
        [EnumMember]
        GivenName = 7,
        [EnumMember]
        SurName = 8,
        [EnumMember]
        Initials = 9,
        [EnumMember]
        CompanyName = 10,
        [EnumMember]
        Department = 11,
        [EnumMember]
        UserId = 12,
        [EnumMember]
        UserFiscalId = 13,
        [EnumMember]
        CompanyFiscalId = 14,
        [EnumMember]
        RepresentativeName = 15,
        [EnumMember]
        RepresentativeId = 16,
        [EnumMember]
        RepresentativeEmail = 17,
        [EnumMember]
        Entitlement = 18,
        [EnumMember]
        Title = 19,
        [EnumMember]
        SerialNumber = 20,
        [EnumMember]
        UserAddress = 21,
        [EnumMember]
        UserPostalCode = 22,
        [EnumMember]
        UserState = 23,
        [EnumMember]
        UserLocation = 24,
        [EnumMember]
        UserCity = 25,
        [EnumMember]
        UserCountry = 26,
        [EnumMember]
        UserEmail = 27,
        [EnumMember]
        CompanyAddress = 28,
        [EnumMember]
        CompanyPostalCode = 29,
        [EnumMember]
        CompanyState = 30,
        [EnumMember]
        CompanyLocation = 31,
        [EnumMember]
        CompanyCity = 32,
        [EnumMember]
        CompanyCountry = 33,
        [EnumMember]
        CompanyEmail = 34,
        [EnumMember]
        TermsOfUse = 35,
        [EnumMember]
        CertificateProfile = 36,
        [EnumMember]
        Generation = 37,
        [EnumMember]
        DomainComponent = 38,
        [EnumMember]
        DistinguishedNameQualifier = 39,
        [EnumMember]
        UID = 40,
        [EnumMember]
        OID = 41,
        /// <summary>
        /// C# allows the comma after the last member, so a new member can be added at 43 without
        /// editing this line.
        /// </summary>
        [EnumMember]
        QualifiedCertificateStatements = 42,
    }
}
