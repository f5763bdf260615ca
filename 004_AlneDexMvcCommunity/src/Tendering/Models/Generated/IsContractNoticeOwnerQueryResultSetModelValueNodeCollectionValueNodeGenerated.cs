/*
 * Abstract base for a value node holding a collection of
 * IsContractNoticeOwnerQueryResultSetModelValueNode items via MVCModelValueNodeCollectionBase; no
 * members are declared.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated {
    using System;
    
    
    [System.Serializable()]
    public abstract class IsContractNoticeOwnerQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<IsContractNoticeOwnerQueryResultSetModelValueNode, IsContractNoticeOwnerQueryResultSetModel> {
    }
}
#pragma warning restore 1591
