// Stand-in for the product's own code: the response message BTMGetBillableBTMsResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class BTMGetBillableBTMsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<BTMGetBillableBTMsQueryResultSetDataContract> QueryResult { get; set; }
    }
}
