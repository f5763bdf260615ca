// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Operations.OperationToTeamAssociationUpdateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>An association of an operation to a team on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OperationToTeamAssociationUpdateDataContract : Generated.OperationToTeamAssociationUpdateDataContractGenerated
    {
    }
}
