/*
 * Wraps a nullable IBCValidationStateDataContract value as a tree node and lets it be compared
 * directly with a member name held in a string. An empty node (a null reference or no value) and a
 * null, empty or whitespace string count as equal. Otherwise the string is parsed with Enum.Parse
 * and compared with the stored value.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Web;

    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;

    using AlneDex.Services.Community.Contracts.Tendering;

    [Serializable]
    public class IBCValidationStateValueNode : EnumValueNodeBase<IBCValidationStateDataContract>
    {
        public IBCValidationStateValueNode() : base()
        {
        }

        public IBCValidationStateValueNode(IBCValidationStateDataContract value) : base(value)
        {
        }

        #region Operator ==

        public static bool operator == (IBCValidationStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse matches names case-sensitively and throws ArgumentException for a
                    // string that names no member, so callers must pass a valid member name or a
                    // blank string.
                    return v1.Value.Value.Equals((IBCValidationStateDataContract)(Enum)Enum.Parse(typeof(IBCValidationStateDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
		
            return false;
        }

        #endregion

        #region Operator !=

        /// <summary>
        /// Negates == case by case: an empty node against a blank string gives false, while a value
        /// against a blank string, or an empty node against a name, gives true.
        /// </summary>
        public static bool operator != (IBCValidationStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((IBCValidationStateDataContract)(Enum)Enum.Parse(typeof(IBCValidationStateDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Equals and GetHashcode

        /// <summary>
        /// Both methods simply call the base, so object equality and hashing are unchanged by the
        /// string operators above.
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
