// Stand-in for the product's own code: the response message InitFileBaseConfigurationsEditModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitFileBaseConfigurationsEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public FileBaseConfigurationsDataContract Config { get; set; }

        [MessageBodyMember]
        public short? TotalDecimalPlaces { get; set; }
    }
}
