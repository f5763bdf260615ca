// Stand-in for the product's own code: the enumeration OperatingSystemDataContract of the Community Certificatekb service, which no part ships (the values of part 012's copy of the same contract).
namespace AlneDex.Services.Community.Contracts.Certificatekb
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Certificatekb")]
    public enum OperatingSystemDataContract
    {
        [EnumMember]
        Linux = 0,
        [EnumMember]
        Mac = 1,
        [EnumMember]
        Windows = 2,
    }
}
