// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.RequestDateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The request date on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RequestDateDataContract
    {
        // The date's id and the date and time chosen (part 024's schedule change dialog of an amendment sends them, and reads the
        // dates the business-line service suggests).
        [DataMember]
        public long? Id { get; set; }

        [DataMember]
        public DateTime? SelectedDateTime { get; set; }
    }
}
