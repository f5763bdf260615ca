// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver.ReceiptEventDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The receipt event on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ReceiptEventDataContract
    {
    }
}
