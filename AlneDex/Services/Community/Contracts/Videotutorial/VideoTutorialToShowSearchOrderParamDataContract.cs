// Stand-in for the product's own code: the values VideoTutorialToShowSearchOrderParamDataContract of the Community Videotutorial service, which no part ships (the orders of the search of the video tutorials to show); no caller names a value.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public enum VideoTutorialToShowSearchOrderParamDataContract
    {
    }
}
