// Stand-in for the product's own code: the values VideoTutorialGetTutorialsForCacheOrderParamDataContract of the Community Videotutorial service, which no part ships (the orders of the video tutorials read for the cache); no caller names a value.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public enum VideoTutorialGetTutorialsForCacheOrderParamDataContract
    {
    }
}
