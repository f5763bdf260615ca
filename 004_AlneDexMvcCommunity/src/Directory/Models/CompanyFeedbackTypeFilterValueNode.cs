/*
 * Wraps a nullable CompanyFeedbackTypeFilterDataContract enum value as a tree-model value node so
 * the node can be compared with a string holding an enum name. Under the string operators, a null
 * or unset node equals a blank string. A non-blank string is parsed with Enum.Parse and compared
 * with the stored value.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// Value node to represent enum values - resolved from Data Contract of type CompanyFeedbackTypeFilterDataContract
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackTypeFilterValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeFilterDataContract>
    {
		public CompanyFeedbackTypeFilterValueNode(): base()
        {
        }

        public CompanyFeedbackTypeFilterValueNode(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeFilterDataContract value)
            : base(value)
        {
        }

		/// <summary>
		/// Only the (node, string) argument order uses this operator. Cases: stored X against "X"
		/// gives true; a stored value against a blank or whitespace-only string gives false; a null
		/// or unset node against a blank string gives true; a null or unset node against any
		/// non-blank string gives false.
		/// </summary>
		public static bool operator == (CompanyFeedbackTypeFilterValueNode v1, string v2)
        {
            // The cast to object keeps this a reference test; comparing v1 with null without it
            // would resolve to this same operator, since null converts to string, and recurse.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // Enum.Parse matches names case-sensitively and throws ArgumentException when the
                // text is neither a member name nor a numeric value, so an unknown string becomes
                // an exception, not false.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeFilterDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeFilterDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns the negation of == for every null, unset and blank combination and throws in the
        /// same cases.
        /// </summary>
        public static bool operator != (CompanyFeedbackTypeFilterValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeFilterDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeFilterDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else return false;
        }

        /// <summary>
        /// Delegates to the base, so defining the string operators does not change hashing.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Object equality is the base behaviour; only node-to-string comparisons go through the
        /// custom operators.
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
    public class CompanyFeedbackTypeFilterValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyFeedbackTypeFilterValueNode, Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackTypeFilterDataContract>>
    {
    }
}
