/*
 * Wraps a SocialSecurityValueTypeDataContract enum value in a tree value node and adds == and !=
 * against strings. A non-blank string is parsed into the enum and compared with the held value,
 * while a null node, or one with no value, equals only a null, empty or whitespace string.
 */
using AlneDex.Services.Community.Contracts.Common;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class SocialSecurityValueTypeValueNode : EnumValueNodeBase<SocialSecurityValueTypeDataContract>
    {
        #region Constructors

        public SocialSecurityValueTypeValueNode()
        {

        }

        public SocialSecurityValueTypeValueNode(SocialSecurityValueTypeDataContract value)
            : base(value)
        {
        }
        #endregion Constructors

        #region Logical operators

        public static bool operator ==(SocialSecurityValueTypeValueNode v1, string v2)
        {
            // The object cast forces a reference null check instead of binding the null literal to
            // this string overload.
            if ((object)v1 != null && v1.Value != null)
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((SocialSecurityValueTypeDataContract)Enum.Parse(typeof(SocialSecurityValueTypeDataContract), v2));
                else
                    return false;
            else
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
        }

        public static bool operator !=(SocialSecurityValueTypeValueNode v1, string v2)
        {
            // Each branch returns the negation of the matching == branch.
            if ((object)v1 != null && v1.Value != null)
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((SocialSecurityValueTypeDataContract)Enum.Parse(typeof(SocialSecurityValueTypeDataContract), v2));
                else
                    return true;
            else
                if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Equality and hashing stay as the base defines them; the string operators do not affect
        /// them.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion Logical operators
    }
}
