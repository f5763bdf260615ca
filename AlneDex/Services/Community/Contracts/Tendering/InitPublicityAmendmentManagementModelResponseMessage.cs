// Stand-in for the product's own code: the response message InitPublicityAmendmentManagementModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;

    /// <summary>The model of the publicity amendment management (its fields in the generated part).</summary>
    [MessageContract]
    public class InitPublicityAmendmentManagementModelResponseMessage : InitPublicityAmendmentManagementModelResponseMessageGenerated
    {
    }
}
