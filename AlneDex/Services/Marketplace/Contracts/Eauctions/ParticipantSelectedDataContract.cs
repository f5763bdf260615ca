// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Eauctions.ParticipantSelectedDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Eauctions
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The participant selected on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ParticipantSelectedDataContract
    {
    }
}
