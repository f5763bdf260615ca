// Stand-in for the product's own code: the request message InitSkinManagementBulkActionModelRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the SkinManagementBulkAction screen with the caller's context and its first search parameters.</summary>
    [MessageContract]
    public class InitSkinManagementBulkActionModelRequestMessage : RequestMessageDataContract
    {
        public InitSkinManagementBulkActionModelRequestMessage()
        {
        }

        public InitSkinManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SkinSearchQueryParametersDataContract InitialSearchParameters { get; set; }
    }
}
