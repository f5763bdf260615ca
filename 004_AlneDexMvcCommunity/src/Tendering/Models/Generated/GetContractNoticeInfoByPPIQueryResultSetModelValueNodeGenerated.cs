/*
 * Empty abstract base over MVCModelValueNodeBase for the PPI result model. It adds no members of
 * its own and has two constructors: one takes no arguments, and the other passes a model instance
 * straight to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Client.QueryModels;
using AlneDex.Services.Community.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeInfoByPPIQueryResultSetModel>
    {
        public GetContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        public GetContractNoticeInfoByPPIQueryResultSetModelValueNodeGenerated(GetContractNoticeInfoByPPIQueryResultSetModel value) : base(value)
        {
        }
    }
}
