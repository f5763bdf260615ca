// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineContainerTemplateSimpleViewDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item outline container template simple view on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemOutlineContainerTemplateSimpleViewDataContract
    {
    }
}
