/*
 * Empty abstract base over MVCModelValueNodeBase for the unique-identifier result model. It adds
 * no members and has two constructors: one takes no arguments, and the other passes a model
 * instance straight to the base constructor.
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
    public abstract class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel>
    {
        public GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        public GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNodeGenerated(GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel value) : base(value)
        {
        }
    }
}
