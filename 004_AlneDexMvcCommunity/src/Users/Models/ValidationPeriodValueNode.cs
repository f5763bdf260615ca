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
    /// ValidationPeriod
    /// </summary>
	[Serializable]
	public partial class ValidationPeriodValueNode : EnumValueNodeBase<ValidationPeriodDataContract>
	{
		/// <summary>
		/// The parameterless constructor leaves the value unset; the other starts from the given
		/// enum value.
		/// </summary>
		public ValidationPeriodValueNode() : base() { }
		public ValidationPeriodValueNode(ValidationPeriodDataContract value) : base(value) { }        		
        
        #region Comparer
        /// <summary>
        /// Compares the value of the value node with the value
        /// </summary>
        /// <param name="v1">The instance of entity value node</param>
        /// <param name="v2">The value to compare with</param>
        /// <returns>True if the values are equal</returns>
		public static bool operator ==(ValidationPeriodValueNode v1, string v2)
        {
            // A missing node or unset value equals only null, empty or whitespace text. When one
            // side is blank and the other is not, the result is false.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Parsing is by case-sensitive member name or numeric text. Text that does not
                    // parse throws ArgumentException rather than comparing unequal.
                    return v1.Value.Value.Equals((ValidationPeriodDataContract)Enum.Parse(typeof(ValidationPeriodDataContract), v2));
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
		public static bool operator !=(ValidationPeriodValueNode v1, string v2)
        {
            // Kept as the exact negation of ==. Both sides missing gives false, and exactly one
            // side present gives true.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // The same parse rules apply, so unparseable text throws here too.
                    return !v1.Value.Value.Equals((ValidationPeriodDataContract)Enum.Parse(typeof(ValidationPeriodDataContract), v2));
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
        /// Present only to pair with the operators; node-to-node equality stays as in the base
        /// class.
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
