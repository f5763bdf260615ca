// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemOutlineSimpleViewDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item outline simple view on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemOutlineSimpleViewDataContract
    {
    }
}
