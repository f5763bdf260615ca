// Stand-in for the product's own code: the generated base of the data contract AlneDex.Services.Marketplace.Contracts.Operations.OperationDataContract (a business operation: its id, name, location and the teams it is associated with by procedure profile), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Operations.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class OperationDataContractGenerated
    {
        [DataMember]
        public long Id { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string LocationUniqueIdentifier { get; set; }

        [DataMember]
        public CUDListDataContract<OperationToTeamAssociationCreateDataContract, OperationToTeamAssociationUpdateDataContract> OperationToTeamAssociations { get; set; }
    }
}
