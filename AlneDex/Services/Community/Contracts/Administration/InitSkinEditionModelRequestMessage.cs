// Stand-in for the product's own code: the request message InitSkinEditionModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the SkinEdition screen: the skin to update or view (none on Create) and the init action it is opened with.</summary>
    [MessageContract]
    public class InitSkinEditionModelRequestMessage : RequestMessageDataContract
    {
        public InitSkinEditionModelRequestMessage()
        {
        }

        public InitSkinEditionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long? SkinId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
