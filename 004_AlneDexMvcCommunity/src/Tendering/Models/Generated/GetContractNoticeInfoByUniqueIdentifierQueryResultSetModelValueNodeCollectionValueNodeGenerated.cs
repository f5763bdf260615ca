/*
 * Empty abstract base that binds MVCModelValueNodeCollectionBase to the unique-identifier result
 * value-node type and model type. Its protected constructor does nothing but call the base
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNode, GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel>
    {
        protected GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
