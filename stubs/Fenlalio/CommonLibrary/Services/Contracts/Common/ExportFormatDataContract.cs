// Stand-in for the maker's framework: the enum Fenlalio.CommonLibrary.Services.Contracts.Common.ExportFormatDataContract.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    /// <summary>The export format data contract values.</summary>
    [DataContract]
    public enum ExportFormatDataContract
    {
        // The spreadsheet formats a company's exports are made in; a value is the exported file's extension (the reply analysis edit
        // names its exported price lists so).
        [EnumMember] xlsx,
        [EnumMember] xls
    }
}
