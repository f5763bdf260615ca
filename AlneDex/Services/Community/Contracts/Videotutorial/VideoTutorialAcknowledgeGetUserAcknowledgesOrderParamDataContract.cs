// Stand-in for the product's own code: the values VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract of the Community Videotutorial service, which no part ships (the orders of a user's video tutorial acknowledges); no caller names a value.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Community.Contracts.Videotutorial")]
    public enum VideoTutorialAcknowledgeGetUserAcknowledgesOrderParamDataContract
    {
    }
}
