// Stand-in for the product's own code: the request message InitPublicityAmendmentManagementModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.Services.Community.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the publicity amendment management (its fields in the generated part).</summary>
    [MessageContract]
    public class InitPublicityAmendmentManagementModelRequestMessage : InitPublicityAmendmentManagementModelRequestMessageGenerated
    {
        public InitPublicityAmendmentManagementModelRequestMessage()
        {
        }

        public InitPublicityAmendmentManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
