// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.CheckIfAppCloningHasFinishedResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's new version state operation.</summary>
    [MessageContract]
    public class CheckIfAppCloningHasFinishedResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool hasFinished { get; set; }

        [MessageBodyMember]
        public int? VersionNumber { get; set; }

        [MessageBodyMember]
        public AppStateDataContract? CurrentState { get; set; }
    }
}
