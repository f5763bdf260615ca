// Stand-in for the maker's framework: the kind of an envelope (members the parts name: part 024's contract notice view zips the
// document of a negotiation's or a final offer's envelope that has no items).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum EnvelopeTypeDataContract
    {
        [EnumMember]
        Negotiation,
        [EnumMember]
        Final
    }
}
