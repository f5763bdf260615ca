// Stand-in for the product's own code: the enum ExtensionMethodEnumDataContract of the Community Tendering contract (how an auction
// round is extended), which no part ships for this contract (part 029's client declares it in its own namespace).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ExtensionMethodEnumDataContract
    {
        [EnumMember]
        Automatic = 0,
        [EnumMember]
        Manual = 1
    }
}
