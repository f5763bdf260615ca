// Stand-in for the product's own code: the request message ImportRequestMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Imports the directory entries of a spreadsheet that the archive holds (its temporary file's hash).</summary>
    [MessageContract]
    public class ImportRequestMessage : RequestMessageDataContract
    {
        public ImportRequestMessage()
        {
        }

        public ImportRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string FileHash { get; set; }
    }
}
