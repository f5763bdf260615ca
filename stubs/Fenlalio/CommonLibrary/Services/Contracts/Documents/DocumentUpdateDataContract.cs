// Stand-in for the maker's framework: the data contract Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentUpdateDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The document update on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DocumentUpdateDataContract
    {
    }
}
