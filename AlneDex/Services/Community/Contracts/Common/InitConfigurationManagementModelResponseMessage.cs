// Stand-in for the product's own code: the response message InitConfigurationManagementModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitConfigurationManagementModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long? Dummy { get; set; }
    }
}
