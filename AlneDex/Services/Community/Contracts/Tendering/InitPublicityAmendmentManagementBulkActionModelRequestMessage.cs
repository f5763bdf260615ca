// Stand-in for the product's own code: the request message InitPublicityAmendmentManagementBulkActionModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the publicity amendment management's bulk actions (its fields in the generated part).</summary>
    [MessageContract]
    public class InitPublicityAmendmentManagementBulkActionModelRequestMessage : InitPublicityAmendmentManagementBulkActionModelRequestMessageGenerated
    {
        public InitPublicityAmendmentManagementBulkActionModelRequestMessage()
        {
        }

        public InitPublicityAmendmentManagementBulkActionModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
