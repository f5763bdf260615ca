/*
 * Wraps a SiteConfigurationStateDataContract enum value in a tree value node and adds == and !=
 * against strings. A non-blank string is parsed with Enum.Parse and compared with the held value;
 * a null node, or one holding no value, equals only a null, empty or whitespace string.
 */
using AlneDex.Services.Community.Contracts.Common;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class SiteConfigurationStateValueNode : EnumValueNodeBase<SiteConfigurationStateDataContract>
    {
        #region Constructors

        public SiteConfigurationStateValueNode()
        {

        }

        public SiteConfigurationStateValueNode(SiteConfigurationStateDataContract value)
            : base(value)
        {
        }
        #endregion Constructors

        #region Logical operators

        public static bool operator ==(SiteConfigurationStateValueNode v1, string v2)
        {
            // Casting to object makes this a reference check; comparing v1 with null directly
            // could bind back to this string operator.
            if ((object)v1 != null && v1.Value != null)
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((SiteConfigurationStateDataContract)Enum.Parse(typeof(SiteConfigurationStateDataContract), v2));
                else
                    return false;
            else
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
        }

        public static bool operator !=(SiteConfigurationStateValueNode v1, string v2)
        {
            // Mirrors == branch by branch with each result negated.
            if ((object)v1 != null && v1.Value != null)
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((SiteConfigurationStateDataContract)Enum.Parse(typeof(SiteConfigurationStateDataContract), v2));
                else
                    return true;
            else
                if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Both defer to the base, leaving object equality and hashing unaffected by the string
        /// operators.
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
