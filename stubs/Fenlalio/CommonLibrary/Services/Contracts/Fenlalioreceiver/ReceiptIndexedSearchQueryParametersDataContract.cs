// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptIndexedSearchQueryParametersDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The receipt indexed search query parameters on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReceiptIndexedSearchQueryParametersDataContract
    {
    }
}
