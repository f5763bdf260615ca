/*
 * Concrete value node for the PPI result model that adds no behaviour. Its two constructors
 * forward to the generated base: one takes no arguments, and the other takes a model instance and
 * passes it on.
 */
using AlneDex.Services.Community.Contracts;
using System;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Services.Community.Contracts.Client.QueryModels;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class GetContractNoticeInfoByPPIQueryResultSetModelValueNode : GetContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated
    {
        public GetContractNoticeInfoByPPIQueryResultSetModelValueNode() : base()
        {
        }
        public GetContractNoticeInfoByPPIQueryResultSetModelValueNode(GetContractNoticeInfoByPPIQueryResultSetModel value) : base(value)
        {
        }
    }
}
