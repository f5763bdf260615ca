/*
 * Declares an empty abstract, serializable base over NodeBase with
 * GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel as its element type, so every
 * behaviour comes from NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticeInfoByUniqueIdentifierQueryResultSetModel>
    {
        protected GetContractNoticeInfoByUniqueIdentifierQueryResultSetModelCollectionGenerated() : base()
        {
        }
    }
}
