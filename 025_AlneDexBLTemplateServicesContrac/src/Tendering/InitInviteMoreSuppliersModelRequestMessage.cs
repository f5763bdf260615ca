/*
 * Exposes the generated request under the Tendering namespace. Its three constructors add nothing
 * and chain straight to the matching base constructor, so the same caller or message info reaches
 * RequestMessageDataContract.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    [MessageContract]
    public partial class InitInviteMoreSuppliersModelRequestMessage : InitInviteMoreSuppliersModelRequestMessageGenerated
    {
        protected InitInviteMoreSuppliersModelRequestMessage() : base()
        {
        }

        public InitInviteMoreSuppliersModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitInviteMoreSuppliersModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
