/*
 * Holds an AmendmentNoticeDetailChangeTypeDataContract enum value as a tree-model node and lets it
 * be compared with an enum member name given as a string. The == and != operators parse the string
 * with Enum.Parse and compare it to the stored value. They treat a missing node or missing value
 * as equal to a null, empty or whitespace string. Equals and GetHashCode keep the base class
 * behaviour.
 */
using System;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Amendment change type node
    /// </summary>
    [Serializable]
    public partial class AmendmentNoticeDetailChangeTypeValueNode : EnumValueNodeBase<AmendmentNoticeDetailChangeTypeDataContract>
    {
        #region Defaults

        /// <summary>
        /// Initializes instance
        /// </summary>
        public AmendmentNoticeDetailChangeTypeValueNode() : base() { }

        /// <summary>
        /// Initializes instance
        /// </summary>
        /// <param name="value"></param>
        public AmendmentNoticeDetailChangeTypeValueNode(AmendmentNoticeDetailChangeTypeDataContract value) : base(value) { }

        #endregion
        #region Comparisons
        /// <summary>
        /// Equals comparison
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator ==(AmendmentNoticeDetailChangeTypeValueNode v1, string v2) 
        { 
            // Casting to object makes this a plain reference null check, so it does not call this
            // string overload again.
            if ((object)v1 != null && v1.Value != null)
            { 
                // A present value never equals a blank string. A name that is not in the enum
                // makes Enum.Parse throw ArgumentException rather than return false.
                if (!String.IsNullOrWhiteSpace(v2)) 
                    return v1.Value.Value.Equals(((AmendmentNoticeDetailChangeTypeDataContract)Enum.Parse(typeof(AmendmentNoticeDetailChangeTypeDataContract), v2))); 
                else
                    return false; 
            } 
            else 
            { 
                // A null node or empty value counts as equal only to a blank string, so (null == "
                // ") is true.
                if (String.IsNullOrWhiteSpace(v2)) 
                    return true; 
                else  
                    return false; 
            } 
        }
        /// <summary>
        /// Not equal comparison
        /// </summary>
        /// <param name="v1"></param>
        /// <param name="v2"></param>
        /// <returns></returns>
        public static bool operator !=(AmendmentNoticeDetailChangeTypeValueNode v1, string v2) 
        { 
            // Mirrors the == operator case by case, so each pair of inputs gives the opposite
            // result.
            if ((object)v1 != null && v1.Value != null)
            { 
                if (!String.IsNullOrWhiteSpace(v2)) 
                    return !v1.Value.Value.Equals(((AmendmentNoticeDetailChangeTypeDataContract)Enum.Parse(typeof(AmendmentNoticeDetailChangeTypeDataContract), v2)));
                else 
                    return true; 
            } 
            else 
            { 
                // With no value, any non-blank name counts as different.
                if (!String.IsNullOrWhiteSpace(v2)) 
                    return true; 
                else  
                    return false; 
            } 
        }
        /// <summary>
        /// Auto-generated comparison
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Passes straight through to base, so hashing does not follow the string comparisons
            // above.
            return base.GetHashCode();
        }

        /// <summary>
        /// Auto-generated comparison
        /// </summary>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion        
    }    
}
