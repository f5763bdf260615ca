// Stand-in for the product's own code: the response message InitSkinLogoUploaderModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The skin logo that the SkinLogoUploader dialog opens on (stored and temporary), its size and validation state.</summary>
    [MessageContract]
    public class InitSkinLogoUploaderModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public string SkinLogoPath { get; set; }

        [MessageBodyMember]
        public string LogoImage { get; set; }

        [MessageBodyMember]
        public string LogoFileId { get; set; }

        [MessageBodyMember]
        public string ImageData { get; set; }

        [MessageBodyMember]
        public string WhiteListIds { get; set; }

        [MessageBodyMember]
        public string SkinLogoPathTemp { get; set; }

        [MessageBodyMember]
        public string LogoImageTemp { get; set; }

        [MessageBodyMember]
        public string LogoFileIdTemp { get; set; }

        [MessageBodyMember]
        public int? SkinLogoWidth { get; set; }

        [MessageBodyMember]
        public int? SkinLogoHeight { get; set; }

        [MessageBodyMember]
        public bool? SkinLogoValidating { get; set; }
    }
}
