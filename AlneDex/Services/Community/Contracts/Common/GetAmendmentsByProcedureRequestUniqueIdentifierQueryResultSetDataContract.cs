// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Common.GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get amendments by procedure request unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAmendmentsByProcedureRequestUniqueIdentifierQueryResultSetDataContract
    {
        // The amendment's identifier, its profile's state and base state, the profile document it is made on, its effective date and dispatch text.
        [DataMember]
        public string UniqueIdentifier { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public AlneDex.Services.Marketplace.Contracts.Tendering.RequestAmendmentStateDataContract? BaseState { get; set; }

        [DataMember]
        public string ProfileDocUniqueName { get; set; }

        [DataMember]
        public DateTime? EffectiveDate { get; set; }

        [DataMember]
        public string DispatchText { get; set; }
    }
}
