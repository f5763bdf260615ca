/*
 * Wraps a nullable CompanyFeedbackTypeDataContract enum value as a tree-model value node and lets
 * it be compared directly with a string that names an enum member. A null or unset node and a
 * blank string count as equal. Other strings are parsed with Enum.Parse and compared with the
 * stored value.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// Value node to represent enum values - resolved from Data Contract of type CompanyFeedbackTypeDataContract
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackTypeValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract>
    {
		public CompanyFeedbackTypeValueNode(): base()
        {
        }

        public CompanyFeedbackTypeValueNode(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract value)
            : base(value)
        {
        }

		/// <summary>
		/// Applies only with the node on the left and a string on the right. Results: stored X
		/// against "X" is true; a stored value against a blank or whitespace-only string is false;
		/// a null or unset node against a blank string is true; a null or unset node against a
		/// non-blank string is false.
		/// </summary>
		public static bool operator == (CompanyFeedbackTypeValueNode v1, string v2)
        {
            // The object cast forces a reference comparison; v1 != null without it would choose
            // this type's own string operator, since null converts to string, and recurse.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // Parsing is case-sensitive and throws ArgumentException for text that is neither
                // a member name nor a numeric value, so bad input surfaces as an exception rather
                // than false.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Yields the negation of == in every case and throws wherever == throws.
        /// </summary>
        public static bool operator != (CompanyFeedbackTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else return false;
        }

        /// <summary>
        /// Hashing is delegated unchanged to the base class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Equals keeps the base semantics; the string operators leave it untouched.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Value node collection
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyFeedbackTypeValueNode, Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeDataContract>>
    {
    }
}
