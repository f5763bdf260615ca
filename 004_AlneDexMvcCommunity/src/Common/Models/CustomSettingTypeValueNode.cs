/*
 * Value node holding a nullable CustomSettingTypeDataContract enum, with operators that compare it
 * against an enum name given as a string. The string is parsed with Enum.Parse and compared with
 * the held value. A null or blank string counts as equal only to a node that is null or holds no
 * value. Equality between nodes and hashing stay with the base class.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Common;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Common.Models
{
    [Serializable]
    public class CustomSettingTypeValueNode : EnumValueNodeBase<CustomSettingTypeDataContract>
    {
        public CustomSettingTypeValueNode()
            : base()
        {
        }

        public CustomSettingTypeValueNode(CustomSettingTypeDataContract value)
            : base(value)
        {
        }

        #region EQUALITY OPERATORS

        /// <summary>
        /// Example: a node holding no value == "" gives true, the same node == "X" gives false, and
        /// a node holding a value == " " gives false; any non-blank string that Enum.Parse cannot
        /// parse throws instead of returning false.
        /// </summary>
        public static Boolean operator ==(CustomSettingTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((CustomSettingTypeDataContract)Enum.Parse(typeof(CustomSettingTypeDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the exact opposite of == for every mix of null node, missing value and blank
        /// string, and throws on the same unparseable strings.
        /// </summary>
        public static Boolean operator !=(CustomSettingTypeValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((CustomSettingTypeDataContract)Enum.Parse(typeof(CustomSettingTypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Both overrides defer to the base, so comparing two nodes or using them as keys is not
        /// affected by the string operators above.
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
}
