/*
 * Abstract validator base for IsContractNoticeOwnerQueryResultSetModel. Its OnValidate checks
 * nothing and returns true for any node, so this step never rejects a node.
 */
#pragma warning disable 1591
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    using System;
    
    
    [System.Serializable()]
    public abstract class IsContractNoticeOwnerQueryResultSetModelValidatorGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidator<IsContractNoticeOwnerQueryResultSetModel>
    {
        protected override bool OnValidate(IsContractNoticeOwnerQueryResultSetModel node)
        {
            bool valid = true;
            return valid;
        }
    }
}
#pragma warning restore 1591
