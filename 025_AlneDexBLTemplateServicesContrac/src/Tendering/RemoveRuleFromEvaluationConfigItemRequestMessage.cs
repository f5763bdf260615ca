using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    /// <summary>
    /// Wrapper class for message contract RemoveRuleFromEvaluationConfigItemRequestMessage.
    /// </summary>
    [MessageContract]
    public class RemoveRuleFromEvaluationConfigItemRequestMessage : Generated.RemoveRuleFromEvaluationConfigItemRequestMessageGenerated
    {
        /// <summary>
        //  Constructor for deserializer purposes.
        /// </summary>
        protected RemoveRuleFromEvaluationConfigItemRequestMessage() : base() { }

        /// <summary>
        //  Public constructor to be used for client.
        /// </summary>
        /// <param name="reqCaller"> Username and IP address of the request caller. If null, the built-in WCF context data will be used. </param>
        public RemoveRuleFromEvaluationConfigItemRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        /// <summary>
        //  Public constructor to be used on the server side, when we already get the RequestMessageInfo object.
        /// </summary>
        /// <param name="reqInfo"> The RequestMessageInfo object. </param>
        public RemoveRuleFromEvaluationConfigItemRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
