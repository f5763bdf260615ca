// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The business item line comparative map items on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemLineComparativeMapItemsDataContract
    {
    }
}
