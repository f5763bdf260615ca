// Stand-in for the product's own code: the request message PortalGetByCodeRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the portal of a code.</summary>
    [MessageContract]
    public class PortalGetByCodeRequestMessage : RequestMessageDataContract
    {
        public PortalGetByCodeRequestMessage()
        {
        }

        public PortalGetByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string PortalCode { get; set; }
    }
}
