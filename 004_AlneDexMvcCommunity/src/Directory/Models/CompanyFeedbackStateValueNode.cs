/*
 * Wraps a nullable CompanyFeedbackStateDataContract enum value as a tree-model value node and
 * allows direct comparison with a string that names an enum member. The operators treat a null or
 * unset node and a blank string as equal. Any other string is parsed with Enum.Parse and compared
 * with the stored value.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// Value node to represent enum values - resolved from Data Contract of type CompanyFeedbackStateDataContract
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackStateValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract>
    {
		public CompanyFeedbackStateValueNode(): base()
        {
        }

        public CompanyFeedbackStateValueNode(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract value)
            : base(value)
        {
        }

		/// <summary>
		/// Defined only for node on the left and string on the right. Results: stored X against "X"
		/// is true; a stored value against a blank or whitespace-only string is false; a null or
		/// unset node against a blank string is true; a null or unset node against a non-blank
		/// string is false.
		/// </summary>
		public static bool operator == (CompanyFeedbackStateValueNode v1, string v2)
        {
            // Casting to object forces a reference check; writing v1 != null would pick this
            // type's own string operator, because null converts to string, and recurse.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // The parse is case-sensitive and throws ArgumentException for text that is
                // neither a member name nor a numeric value of the enum, so bad input is not
                // reported as false.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Mirrors == exactly, returning its negation in every case, and throws where == throws.
        /// </summary>
        public static bool operator != (CompanyFeedbackStateValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else return false;
        }

        /// <summary>
        /// Hashing is left to the base class.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Equals with an object keeps the base semantics; the string operators do not change it.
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
    public class CompanyFeedbackStateValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyFeedbackStateValueNode, Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateDataContract>>
    {
    }
}
