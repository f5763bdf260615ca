// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Administrativedocuments.NationalityDataContract (the values the screens name).
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System.Runtime.Serialization;

    /// <summary>The Nationality values.</summary>
    [DataContract]
    public enum NationalityDataContract
    {
        [EnumMember]
        National,
        [EnumMember]
        Foreign,
        [EnumMember]
        NequalsReg,
        [EnumMember]
        YequalsEU
    }
}
