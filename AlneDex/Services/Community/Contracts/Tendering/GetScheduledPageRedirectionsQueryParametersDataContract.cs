// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetScheduledPageRedirectionsQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The day after which the scheduled page redirections are asked.</summary>
    [Serializable]
    [DataContract]
    public class GetScheduledPageRedirectionsQueryParametersDataContract
    {
        [DataMember]
        public DateTime? SystemDate { get; set; }
    }
}
