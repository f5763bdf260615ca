// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineComparativeMapItemsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>A line of the comparison map on the wire (a business item line).</summary>
    [Serializable]
    [DataContract]
    public class BusinessItemLineComparativeMapItemsDataContract : BusinessItemLineDataContract
    {
    }
}
