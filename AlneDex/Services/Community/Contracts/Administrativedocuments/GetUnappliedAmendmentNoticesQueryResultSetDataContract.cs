// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Administrativedocuments.GetUnappliedAmendmentNoticesQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Administrativedocuments
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get unapplied amendment notices query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetUnappliedAmendmentNoticesQueryResultSetDataContract
    {
        // An amendment of the procedure the reply has not applied: the amendment, its date, the notice's version it changed and its
        // dispatch text (part 024's procedure reply edit lists them).
        [DataMember] public string RequestAmendmentUniqueIdentifier { get; set; }

        [DataMember] public DateTime? AmendmentDate { get; set; }

        [DataMember] public int? OldContractNoticeVersion { get; set; }

        [DataMember] public string DispatchText { get; set; }
    }
}
