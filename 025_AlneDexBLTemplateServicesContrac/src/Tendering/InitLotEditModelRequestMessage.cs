/*
 * Exposes the generated lot-edit request under the Tendering namespace. Each constructor only
 * chains to the matching base constructor, and all body members come from the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    [MessageContract]
    public partial class InitLotEditModelRequestMessage : InitLotEditModelRequestMessageGenerated
    {
        protected InitLotEditModelRequestMessage() : base()
        {
        }

        public InitLotEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitLotEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
