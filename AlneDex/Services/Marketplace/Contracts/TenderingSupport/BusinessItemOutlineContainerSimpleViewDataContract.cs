// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerSimpleViewDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item outline container simple view on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemOutlineContainerSimpleViewDataContract
    {
    }
}
