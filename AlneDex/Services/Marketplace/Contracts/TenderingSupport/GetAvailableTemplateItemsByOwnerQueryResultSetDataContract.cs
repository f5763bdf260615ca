// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.GetAvailableTemplateItemsByOwnerQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get available template items by owner query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetAvailableTemplateItemsByOwnerQueryResultSetDataContract
    {
    }
}
