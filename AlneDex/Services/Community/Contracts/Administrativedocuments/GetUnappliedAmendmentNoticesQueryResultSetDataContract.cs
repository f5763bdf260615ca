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
    }
}
