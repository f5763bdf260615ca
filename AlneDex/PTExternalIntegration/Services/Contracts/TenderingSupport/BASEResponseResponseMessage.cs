// The product's own message (not in the first commit), written from its caller ElmeLorIntegration.
namespace AlneDex.PTExternalIntegration.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BASEResponseResponseMessage : ResponseMessageDataContract
    {
        /// <summary>Whether the reply was taken; none when the service did not say.</summary>
        [MessageBodyMember]
        public bool? Success { get; set; }
    }
}
