// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Query.DataSheetSelectionItemDataContract.
namespace AlneDex.Services.Community.Contracts.Query
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The data sheet selection item on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DataSheetSelectionItemDataContract
    {
    }
}
