// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Interests.GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract.
namespace AlneDex.Services.Community.Contracts.Interests
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get interested suppliers from ppi by dossier unique identifier query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetInterestedSuppliersFromPPIByDossierUniqueIdentifierQueryResultSetDataContract
    {
        // The code and name of the interested company.
        [DataMember]
        public string InterestedCompanyCode { get; set; }

        [DataMember]
        public string InterestedCompanyName { get; set; }

        // The supplier's opportunity dossier on the procedure and its procedure profile instance.
        [DataMember]
        public string OpportunityDossierUniqueIdentifier { get; set; }

        [DataMember]
        public string OpportunityDossierPPI { get; set; }
    }
}
