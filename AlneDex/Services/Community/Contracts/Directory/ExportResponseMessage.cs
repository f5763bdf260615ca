// Stand-in for the product's own code: the response message ExportResponseMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The archive's document of the export.</summary>
    [MessageContract]
    public class ExportResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long DocumentID { get; set; }
    }
}
