// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The parameters of the query of a contract notice for a supplier's dossier work area, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetContractNoticeForOpportunityDossierWorkAreaQueryParametersDataContract : EntityDataContract
    {
        [DataMember]
        public string ContractNoticeUniqueIdentifier { get; set; }
    }
}
