// Stand-in for the product's own code: the request message InitImportExportModelRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the directory management (ImportExport) screen with the caller's context.</summary>
    [MessageContract]
    public class InitImportExportModelRequestMessage : RequestMessageDataContract
    {
        public InitImportExportModelRequestMessage()
        {
        }

        public InitImportExportModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
