// Stand-in for the product's own code: the generated base of the data contract AlneDex.Services.Marketplace.Contracts.Operations.OperationToTeamAssociationCreateDataContract (a new association of an operation to a buyer procedure team for a procedure profile), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Operations.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class OperationToTeamAssociationCreateDataContractGenerated
    {
        [DataMember]
        public string ProfileUniqueName { get; set; }

        [DataMember]
        public string BuyerProcedureTeamUniqueIdentifier { get; set; }
    }
}
