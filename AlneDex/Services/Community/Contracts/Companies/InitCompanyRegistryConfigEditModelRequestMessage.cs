// Stand-in for the product's own code: the request message InitCompanyRegistryConfigEditModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyRegistryConfigEdit screen with the caller's context, the action that opens it (Update or View) and the registry configuration updated or viewed.</summary>
    [MessageContract]
    public class InitCompanyRegistryConfigEditModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyRegistryConfigEditModelRequestMessage()
        {
        }

        public InitCompanyRegistryConfigEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? ConfigId { get; set; }
    }
}
