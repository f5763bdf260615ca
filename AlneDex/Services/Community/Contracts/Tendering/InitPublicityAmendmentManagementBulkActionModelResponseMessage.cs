// Stand-in for the product's own code: the response message InitPublicityAmendmentManagementBulkActionModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;

    /// <summary>The model of the publicity amendment management's bulk actions (its fields in the generated part).</summary>
    [MessageContract]
    public class InitPublicityAmendmentManagementBulkActionModelResponseMessage : InitPublicityAmendmentManagementBulkActionModelResponseMessageGenerated
    {
    }
}
