// Stand-in for the product's own contracts (no part ships them): the kinds of a plan's rows, as part 024's plan edit names them.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum APPTypeLOV
    {
        [EnumMember]
        Acquisition,
        [EnumMember]
        Need
    }
}
