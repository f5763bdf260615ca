// Stand-in for the product's own code: the response message ImportResponseMessage of the Community Directory service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>How many entries the import took and how many it refused.</summary>
    [MessageContract]
    public class ImportResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public int TotalImported { get; set; }

        [MessageBodyMember]
        public int TotalNotImported { get; set; }
    }
}
