namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;

    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    
    /// <summary>
    /// GetContractNoticeReceiptsQueryOrderParam value node
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryOrderParamValueNode : EnumValueNodeBase<GetContractNoticeReceiptsQueryOrderParamDataContract>
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryOrderParamValueNode"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryOrderParamValueNode()
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryOrderParamValueNode"/> class.
        /// </summary>
        /// <param name="value">The GetContractNoticeReceiptsQueryOrderParamDataContract value of the value node</param>
        public GetContractNoticeReceiptsQueryOrderParamValueNode(GetContractNoticeReceiptsQueryOrderParamDataContract value) 
                : base(value)
        {
        }
        #endregion Constructors
 
        #region Operators  
        public static bool operator ==(GetContractNoticeReceiptsQueryOrderParamValueNode v1, string v2)
        {
            // When the node holds a value, it equals a string only if the string parses to that
            // same enum member; a null, empty or whitespace string never matches a set value.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws on text that is not a member
                    // name or number, so a non-blank unknown string raises an exception instead of
                    // returning false; a numeric string such as "3" parses even if no member has
                    // that value.
                    return v1.Value.Value.Equals((GetContractNoticeReceiptsQueryOrderParamDataContract)Enum.Parse(typeof(GetContractNoticeReceiptsQueryOrderParamDataContract),v2));
                }
                return false;
            }
            // A null node or a node without a value equals only a null, empty or whitespace
            // string, so a blank form field counts as the unset order.
            return (v2 == null || string.IsNullOrWhiteSpace(v2));
        }
        
        public static bool operator !=(GetContractNoticeReceiptsQueryOrderParamValueNode v1, string v2)
        {
            // This operator is written as the exact negation of ==, including the blank-string
            // cases, and throws on the same unparsable strings.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((GetContractNoticeReceiptsQueryOrderParamDataContract)Enum.Parse(typeof(GetContractNoticeReceiptsQueryOrderParamDataContract),v2));
                }
                return true;
            }
            if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }
        #endregion Operators
        
        /// <summary>
        /// Gets the hash code.
        /// </summary>
        public override int GetHashCode()
        {
            // Hashing and Equals defer to the base so that overriding them does not change object
            // comparison; only the string operators above are added.
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines whether the specified object is equal.
        /// </summary>
        /// <param name="obj">The object to compare to</param>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// GetContractNoticeReceiptsQueryOrderParam value node collection
    /// </summary>
    [Serializable]
    public class GetContractNoticeReceiptsQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetContractNoticeReceiptsQueryOrderParamValueNode, GetContractNoticeReceiptsQueryOrderParamDataContract?>
    {
        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetContractNoticeReceiptsQueryOrderParamValueNodeCollection"/> class.
        /// </summary>
        public GetContractNoticeReceiptsQueryOrderParamValueNodeCollection()
        {
        }
        #endregion Constructors
    }
}
