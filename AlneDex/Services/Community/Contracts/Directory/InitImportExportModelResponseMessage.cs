// Stand-in for the product's own code: the response message InitImportExportModelResponseMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the directory management (ImportExport) screen (its members stand in the generated piece it extends).</summary>
    [MessageContract]
    public class InitImportExportModelResponseMessage : InitImportExportModelResponseMessageGenerated
    {
    }
}
