// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureTeams.GetDefaultProfileCatalogTeamQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureTeams
{
    using System;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;

    /// <summary>The catalog, its version, the company and the side whose default team is asked for.</summary>
    [Serializable]
    [DataContract]
    public class GetDefaultProfileCatalogTeamQueryParametersDataContract
    {
        [DataMember]
        public string CatalogName { get; set; }

        [DataMember]
        public int CatalogVersion { get; set; }

        [DataMember]
        public string CompanyCode { get; set; }

        [DataMember]
        public ProcedureOriginSideDataContract OriginSide { get; set; }
    }
}
