using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// UserType
    /// </summary>
	[Serializable]
	public partial class UserTypeValueNode : EnumValueNodeBase<UserTypeDataContract>
	{
		/// <summary>
		/// The parameterless constructor leaves the value unset; the other starts from the given
		/// enum value.
		/// </summary>
		public UserTypeValueNode() : base() { }
		public UserTypeValueNode(UserTypeDataContract value) : base(value) { }        		
        
        #region Comparer
        /// <summary>
        /// Compares the value of the value node with the value
        /// </summary>
        /// <param name="v1">The instance of entity value node</param>
        /// <param name="v2">The value to compare with</param>
        /// <returns>True if the values are equal</returns>
		public static bool operator ==(UserTypeValueNode v1, string v2)
        {
            // Null, empty or whitespace text counts as equal to a missing node or unset value.
            // When exactly one side is present the result is false.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // The text is parsed by enum member name with case-sensitive matching, or as a
                    // number. Unknown text throws ArgumentException instead of returning false.
                    return v1.Value.Value.Equals((UserTypeDataContract)Enum.Parse(typeof(UserTypeDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Compares the value of the value node with the value
        /// </summary>
        /// <param name="v1">The instance of entity value node</param>
        /// <param name="v2">The value to compare with</param>
        /// <returns>True if the values differ</returns>
		public static bool operator !=(UserTypeValueNode v1, string v2)
        {
            // This mirrors == exactly. Both sides missing gives false, and exactly one side
            // present gives true.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Parsing has the same rules and throws on the same text as in ==.
                    return !v1.Value.Value.Equals((UserTypeDataContract)Enum.Parse(typeof(UserTypeDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// Kept only to pair with the operator overloads; equality between nodes still uses the
        /// base behavior, not the text comparison.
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
        #region Conversion
        #endregion
    }
}
