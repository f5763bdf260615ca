/*
 * Empty abstract base that binds MVCModelValueNodeCollectionBase to the PPI result value-node type
 * and model type. Its protected constructor only forwards to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeInfoByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeInfoByPPIQueryResultSetModelValueNode, GetContractNoticeInfoByPPIQueryResultSetModel>
    {
        protected GetContractNoticeInfoByPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
