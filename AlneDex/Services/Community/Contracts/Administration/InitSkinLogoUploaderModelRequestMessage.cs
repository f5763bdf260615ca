// Stand-in for the product's own code: the request message InitSkinLogoUploaderModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the SkinLogoUploader dialog: on its Change action, the logo to change (its image, crop data and file id), and the action that opens it.</summary>
    [MessageContract]
    public class InitSkinLogoUploaderModelRequestMessage : RequestMessageDataContract
    {
        public InitSkinLogoUploaderModelRequestMessage()
        {
        }

        public InitSkinLogoUploaderModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string LogoImage { get; set; }

        [MessageBodyMember]
        public string LogoCropData { get; set; }

        [MessageBodyMember]
        public string LogoFileId { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
