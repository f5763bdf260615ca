// Stand-in for the product's own code: the request message ExportRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Exports the directory entries to a spreadsheet in the archive.</summary>
    [MessageContract]
    public class ExportRequestMessage : RequestMessageDataContract
    {
        public ExportRequestMessage()
        {
        }

        public ExportRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
