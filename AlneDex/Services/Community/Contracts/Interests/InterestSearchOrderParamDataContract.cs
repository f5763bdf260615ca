// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Interests.InterestSearchOrderParamDataContract
// (part 004's interest models name its node types; no file names a value).
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum InterestSearchOrderParamDataContract
    {
    }
}
