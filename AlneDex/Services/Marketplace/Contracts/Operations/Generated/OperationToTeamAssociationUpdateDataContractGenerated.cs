// Stand-in for the product's own code: the generated base of the data contract AlneDex.Services.Marketplace.Contracts.Operations.OperationToTeamAssociationUpdateDataContract (an association of an operation to a buyer procedure team for a procedure profile), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Operations.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    [Serializable]
    [DataContract]
    public class OperationToTeamAssociationUpdateDataContractGenerated
    {
        [DataMember]
        public string ProfileUniqueName { get; set; }

        [DataMember]
        public string BuyerProcedureTeamUniqueIdentifier { get; set; }
    }
}
