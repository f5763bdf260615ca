// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ProcedureProfile.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ProcedureProfile
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The search of the suppliers interested in a dossier's procedure on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryParametersDataContract
    {
        [DataMember]
        public string DossierUniqueIdentifier { get; set; }
    }
}
