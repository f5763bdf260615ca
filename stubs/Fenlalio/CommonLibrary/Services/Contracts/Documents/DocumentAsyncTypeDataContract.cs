// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentAsyncTypeDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.Runtime.Serialization;

    /// <summary>The document async type data contract values.</summary>
    [DataContract]
    public enum DocumentAsyncTypeDataContract
    {
        [EnumMember]
        ProcedureDocuments
    }
}
