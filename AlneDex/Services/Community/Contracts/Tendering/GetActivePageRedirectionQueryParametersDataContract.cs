// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetActivePageRedirectionQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The day for which the active page redirection is asked.</summary>
    [Serializable]
    [DataContract]
    public class GetActivePageRedirectionQueryParametersDataContract
    {
        [DataMember]
        public DateTime? SystemDate { get; set; }
    }
}
