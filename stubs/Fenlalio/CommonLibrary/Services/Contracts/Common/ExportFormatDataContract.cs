// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The export format data contract values.</summary>
    [DataContract]
    public enum ExportFormatDataContract
    {

    }
}
