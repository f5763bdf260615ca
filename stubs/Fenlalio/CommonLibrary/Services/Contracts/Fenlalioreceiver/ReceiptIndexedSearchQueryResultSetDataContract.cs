// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryResultSetDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The receipt indexed search query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReceiptIndexedSearchQueryResultSetDataContract
    {
    }
}
