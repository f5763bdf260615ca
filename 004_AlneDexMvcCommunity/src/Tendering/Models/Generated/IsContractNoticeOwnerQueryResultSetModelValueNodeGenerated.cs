/*
 * Abstract value node wrapping one IsContractNoticeOwnerQueryResultSetModel through
 * MVCModelValueNodeBase. The empty constructor relies on the base default, and the other passes
 * the supplied model to the base constructor unchanged.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    
    
    [System.Serializable()]
    public abstract class IsContractNoticeOwnerQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<IsContractNoticeOwnerQueryResultSetModel>
    {
        
        public IsContractNoticeOwnerQueryResultSetModelValueNodeGenerated()
        {
        }
        
        public IsContractNoticeOwnerQueryResultSetModelValueNodeGenerated(IsContractNoticeOwnerQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
#pragma warning restore 1591
