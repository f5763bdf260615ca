// Stand-in for the product's own code: the response message VideoTutorialDeactivateResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The answer to the deactivate.</summary>
    [MessageContract]
    public class VideoTutorialDeactivateResponseMessage : ResponseMessageDataContract
    {
    }
}
