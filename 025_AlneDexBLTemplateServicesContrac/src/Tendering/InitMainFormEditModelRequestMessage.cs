/*
 * Exposes the generated main-form request under the Tendering namespace. Its constructors pass
 * their argument straight to the generated base, which declares the DivisionId and
 * ControllerInitActionName body members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;


    [MessageContract]
    public partial class InitMainFormEditModelRequestMessage : InitMainFormEditModelRequestMessageGenerated
    {
        protected InitMainFormEditModelRequestMessage() : base()
        {
        }

        public InitMainFormEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitMainFormEditModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
