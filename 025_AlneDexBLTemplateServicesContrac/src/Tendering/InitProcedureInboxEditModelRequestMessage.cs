/*
 * Concrete request message for the procedure inbox edit model. It adds no members over
 * InitProcedureInboxEditModelRequestMessageGenerated and re-declares that type's three
 * constructors, since constructors are not inherited, and each one only forwards its argument to
 * the matching base constructor.
 */
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;
using System.Xml.Serialization;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
	[MessageContract]
	public class InitProcedureInboxEditModelRequestMessage : InitProcedureInboxEditModelRequestMessageGenerated
	{
	
	    protected InitProcedureInboxEditModelRequestMessage() : 
                base() 
        {}

        public InitProcedureInboxEditModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) 
        {}

        public InitProcedureInboxEditModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) 
        {}
    }
}
