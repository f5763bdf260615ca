/*
 * Public request type for the data sheet test init call; it adds no members and forwards each of
 * its three constructors, the protected parameterless one included, straight to the generated
 * base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitDataSheetTestModelRequestMessage : InitDataSheetTestModelRequestMessageGenerated
    {
        protected InitDataSheetTestModelRequestMessage()
            : base()
        {
        }

        public InitDataSheetTestModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitDataSheetTestModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
