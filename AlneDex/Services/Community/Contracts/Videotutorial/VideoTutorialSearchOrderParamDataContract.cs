// Stand-in for the product's own code: the values VideoTutorialSearchOrderParamDataContract of the Community Videotutorial service, which no part ships (the orders of the video tutorial search) (the values the callers name).
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public enum VideoTutorialSearchOrderParamDataContract
    {
        [EnumMember]
        PageIdAsc,

        [EnumMember]
        PageIdDesc,

        [EnumMember]
        ActivationStateAsc,

        [EnumMember]
        ActivationStateDesc,

        [EnumMember]
        CREATION_DATE_DESC,

        // The bulk action's default order, which it names by its number (9): the management's default, the last updated first.
        [EnumMember]
        LastUpdateDateDescending = 9
    }
}
