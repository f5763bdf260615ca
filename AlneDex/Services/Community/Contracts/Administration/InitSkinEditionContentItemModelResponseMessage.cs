// Stand-in for the product's own code: the response message InitSkinEditionContentItemModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The skin whose login HTML the SkinEditionContentItem include shows, whether it is edited, and its language.</summary>
    [MessageContract]
    public class InitSkinEditionContentItemModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool? Editing { get; set; }

        [MessageBodyMember]
        public SkinDataContract CurrentSkin { get; set; }

        [MessageBodyMember]
        public string MultiLanguageSelectedContentItem { get; set; }
    }
}
