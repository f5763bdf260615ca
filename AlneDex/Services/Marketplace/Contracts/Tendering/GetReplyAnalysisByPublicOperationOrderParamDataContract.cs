// Stand-in for the product's own contracts (no part ships them): the orders of the GetReplyAnalysisByPublicOperation search (the value part 024's budget edit
// asks for).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum GetReplyAnalysisByPublicOperationOrderParamDataContract
    {
        [EnumMember]
        WaterfallField
    }
}
