// Stand-in for the product's own code: the request message BTMGetBillableBTMsRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The search of the billable transactions (BTM) whose name matches a pattern (% for any text), in the rows asked for.</summary>
    [MessageContract]
    public class BTMGetBillableBTMsRequestMessage : RequestMessageDataContract
    {
        public BTMGetBillableBTMsRequestMessage()
        {
        }

        public BTMGetBillableBTMsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string BTMName { get; set; }

        [MessageBodyMember]
        public int? StartIdx { get; set; }

        [MessageBodyMember]
        public int? EndIdx { get; set; }
    }
}
