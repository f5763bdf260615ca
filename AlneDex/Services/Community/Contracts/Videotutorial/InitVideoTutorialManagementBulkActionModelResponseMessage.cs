// Stand-in for the product's own code: the response message InitVideoTutorialManagementBulkActionModelResponseMessage of the Community Videotutorial service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Videotutorial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The initial data of the VideoTutorialManagementBulkAction screen (the management's, and the ids ticked).</summary>
    [MessageContract]
    public class InitVideoTutorialManagementBulkActionModelResponseMessage : InitVideoTutorialManagementModelResponseMessage
    {
        [MessageBodyMember]
        public CustomListDataContract<long> VideoTutorialsSelected { get; set; }
    }
}
