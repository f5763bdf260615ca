/*
 * Wraps a nullable CompanyFeedbackStateFilterDataContract enum value as a tree-model value node so
 * that code can compare the node directly with a string that holds an enum name. The string
 * operators count an unset node and a blank string as matching. Non-blank strings are converted
 * with Enum.Parse before the comparison.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ComponentModel.DataAnnotations;

namespace AlneDex.Mvc.Community.Directory.Models
{
    /// <summary>
    /// Value node to represent enum values - resolved from Data Contract of type CompanyFeedbackStateFilterDataContract
    /// </summary>
    [Serializable()]
    public class CompanyFeedbackStateFilterValueNode : EnumValueNodeBase<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateFilterDataContract>
    {
		public CompanyFeedbackStateFilterValueNode(): base()
        {
        }

        public CompanyFeedbackStateFilterValueNode(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateFilterDataContract value)
            : base(value)
        {
        }

		/// <summary>
		/// Only the (node, string) order is defined, so writing the string first does not use this
		/// operator. Outcomes: a node holding member X against "X" gives true; a node holding a
		/// value against a blank or whitespace-only string gives false; a null or unset node
		/// against a blank string gives true; a null or unset node against a non-blank string gives
		/// false.
		/// </summary>
		public static bool operator == (CompanyFeedbackStateFilterValueNode v1, string v2)
        {
            // The cast to object makes this a plain reference check; comparing v1 with null
            // directly would bind to this same operator, since null converts to string, and
            // recurse.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                // Enum.Parse is case-sensitive here and throws ArgumentException when the text
                // matches no member name or numeric value, so an unknown string raises an
                // exception instead of returning false.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateFilterDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateFilterDataContract), v2));
                else
                    return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Gives the exact negation of == for every null, unset and blank combination, and throws
        /// in the same cases.
        /// </summary>
        public static bool operator != (CompanyFeedbackStateFilterValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateFilterDataContract)Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateFilterDataContract), v2));
                else
                    return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
                return true;
            else return false;
        }

        /// <summary>
        /// Delegates to the base, so adding the string operators leaves hashing unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Object equality stays the base behaviour; only comparisons with a string use the custom
        /// operators.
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
    public class CompanyFeedbackStateFilterValueNodeCollection : PrimitiveValueNodeCollectionBase<CompanyFeedbackStateFilterValueNode, Nullable<AlneDex.Services.Community.Contracts.Directory.CompanyFeedbackStateFilterDataContract>>
    {
    }
}
