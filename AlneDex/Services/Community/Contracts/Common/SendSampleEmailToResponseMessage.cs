// Stand-in for the product's own code: the response message SendSampleEmailToResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class SendSampleEmailToResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string ErrorMessage { get; set; }
    }
}
