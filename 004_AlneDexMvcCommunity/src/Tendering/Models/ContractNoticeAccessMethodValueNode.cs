/*
 * Wraps a nullable ContractNoticeAccessMethodDataContract enum in a value node and lets the node
 * be compared directly with an enum member name given as a string. A matching collection type
 * holds many such nodes. The equality operators treat a missing node, or a node with no value, as
 * equal to a blank string. Any other string is parsed into the enum before the comparison is made.
 */
using Fenlalio.CommonLibrary.Common.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Localization;
using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    [Serializable]
    public class ContractNoticeAccessMethodValueNode : EnumValueNodeBase<ContractNoticeAccessMethodDataContract>
    {
        #region Constructors

        public ContractNoticeAccessMethodValueNode()
            : base()
        {
            // Nothing.
        }

        public ContractNoticeAccessMethodValueNode(ContractNoticeAccessMethodDataContract value)
            : base(value)
        {
            // Nothing.
        }

        #endregion

        #region Operators Overload

        /// <summary>
        /// Cases: a null node or null value equals only a null, empty or whitespace string. A set
        /// value never equals a blank string. Otherwise the string is parsed with Enum.Parse, which
        /// is case-sensitive, also accepts numeric strings, and throws ArgumentException for an
        /// unknown name instead of returning false.
        /// </summary>
        public static bool operator ==(ContractNoticeAccessMethodValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((ContractNoticeAccessMethodDataContract)Enum.Parse(typeof(ContractNoticeAccessMethodDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return string.IsNullOrWhiteSpace(v2);
            }
        }

        /// <summary>
        /// Returns the exact negation of == for every case, including the blank and null-value
        /// cases. Enum.Parse throws the same way for an unknown name.
        /// </summary>
        public static bool operator !=(ContractNoticeAccessMethodValueNode v1, string v2)
        {
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ContractNoticeAccessMethodDataContract)Enum.Parse(typeof(ContractNoticeAccessMethodDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return !string.IsNullOrWhiteSpace(v2);
            }
        }

        /// <summary>
        /// Equals and GetHashCode are overridden alongside the operators, as C# expects when == is
        /// defined. Both defer to the base, so object-to-object equality is unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion
    }

    /// <summary>
    /// The second type argument is the nullable enum, so items in this collection may hold no
    /// value.
    /// </summary>
    [Serializable]
    public class ContractNoticeAccessMethodValueNodeCollection : PrimitiveValueNodeCollectionBase<ContractNoticeAccessMethodValueNode, ContractNoticeAccessMethodDataContract?>
    {
        #region Constructors

        public ContractNoticeAccessMethodValueNodeCollection() : base()
        {
            // Nothing.
        }

        #endregion
    }
}
