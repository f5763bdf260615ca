// Stand-in for the product's own code: the response message InitVideoTutorialEditModelResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the VideoTutorialEdit screen: the video tutorial, the active portals to show it on (and those chosen) and the languages to choose from.</summary>
    [MessageContract]
    public class InitVideoTutorialEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public VideoTutorialDataContract CurrentVideoTutorial { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<VideoTutorialTargetPortalsSearchQueryResultSetDataContract> ActivePortals { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> ActivePortalsSelected { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<Fenlalio.Translator.Services.Contracts.Core.GetVerticalLanguagesQueryResultSetDataContract> SelectableLanguages { get; set; }
    }
}
