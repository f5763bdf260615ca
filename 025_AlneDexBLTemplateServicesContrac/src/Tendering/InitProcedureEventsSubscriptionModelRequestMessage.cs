/*
 * Concrete request message for the procedure events subscription model. It adds no members over
 * InitProcedureEventsSubscriptionModelRequestMessageGenerated and re-declares that type's three
 * constructors, because C# constructors are not inherited.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitProcedureEventsSubscriptionModelRequestMessage : InitProcedureEventsSubscriptionModelRequestMessageGenerated
    {

        /// <summary>
        /// Protected like the base constructor, so no-argument construction stays limited to
        /// derived types.
        /// </summary>
        protected InitProcedureEventsSubscriptionModelRequestMessage() : 
                base() 
        {}

        public InitProcedureEventsSubscriptionModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) 
        {}

        public InitProcedureEventsSubscriptionModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) 
        {}
    }
}
