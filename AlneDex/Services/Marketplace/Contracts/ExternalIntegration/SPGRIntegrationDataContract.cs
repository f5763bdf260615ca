// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.ExternalIntegration.SPGRIntegrationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.ExternalIntegration
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The spgr integration on the wire.</summary>
    [Serializable]
    [DataContract]
    public class SPGRIntegrationDataContract
    {
        // The integration's items (the SPGR integration model's Items).
        [DataMember]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<SPGRIntegrationItemDataContract> Items { get; set; }
    }
}
