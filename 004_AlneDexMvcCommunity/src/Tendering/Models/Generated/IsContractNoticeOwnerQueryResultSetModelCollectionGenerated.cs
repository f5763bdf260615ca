/*
 * Abstract collection base typed as NodeBase of IsContractNoticeOwnerQueryResultSetModel, adding
 * no members beyond those of NodeBase.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated  {
    using System;
    
    
    [System.Serializable()]
    public abstract class IsContractNoticeOwnerQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IsContractNoticeOwnerQueryResultSetModel> {
    }
}
#pragma warning restore 1591
