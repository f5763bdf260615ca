// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetTemplateIndexedSearchQueryParametersDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The data sheet template indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DataSheetTemplateIndexedSearchQueryParametersDataContract
    {
    }
}
