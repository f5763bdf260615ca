/*
 * Adds no members; its three constructors forward to the matching base constructors. The
 * parameterless one stays protected, so outside code must still supply a caller or message info.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitProcedureEditModelRequestMessage : Generated.InitProcedureEditModelRequestMessageGenerated 
    {
        protected InitProcedureEditModelRequestMessage()
        { }

        public InitProcedureEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        { }

        public InitProcedureEditModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        { }
    }
}
