/*
 * Concrete request type adding no members to its base's two IDs and three strings. Each
 * constructor forwards its argument to the matching base constructor, and the parameterless one
 * stays protected.
 */
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;


namespace AlneDex.CommonBusiness.Services.Contracts.Events
{
    [MessageContract]
    public class InitDateEventConfigurationEditModelRequestMessage : InitDateEventConfigurationEditModelRequestMessageGenerated
    {
        protected InitDateEventConfigurationEditModelRequestMessage()
        { }

        public InitDateEventConfigurationEditModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        { }

        public InitDateEventConfigurationEditModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        { }


    }
}
