// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.CheckIfAppNAImportingHasFinishedResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the plan's acquisitions and needs import state operation.</summary>
    [MessageContract]
    public class CheckIfAppNAImportingHasFinishedResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool hasFinished { get; set; }

        [MessageBodyMember]
        public Fenlalio.CommonLibrary.Services.Contracts.Common.AsyncRequestDataContract AsyncRequest { get; set; }

        [MessageBodyMember]
        public int? VersionNumber { get; set; }

        [MessageBodyMember]
        public AppStateDataContract? CurrentState { get; set; }
    }
}
