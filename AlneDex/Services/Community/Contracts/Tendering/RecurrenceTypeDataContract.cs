// Stand-in for the product's own contracts (no part ships them): the enumeration RecurrenceTypeDataContract (the values the screens use).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>How a page redirection repeats.</summary>
    [DataContract]
    public enum RecurrenceTypeDataContract
    {
        [EnumMember]
        None
    }
}
