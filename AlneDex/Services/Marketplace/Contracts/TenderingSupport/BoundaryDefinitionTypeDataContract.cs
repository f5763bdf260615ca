// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BoundaryDefinitionTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The boundary definition type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BoundaryDefinitionTypeDataContract
    {
    }
}
