/*
 * Wraps the ModificationRejectionTypeDataContract enum as a tree value node and lets code compare
 * it directly with a string. The string is parsed into the enum, and a null or whitespace string
 * counts as "no value". A matching collection type holds several such nodes.
 */
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
	using Fenlalio.CommonLibrary.Core;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.Collections;
	using AlneDex.Services.Community.Contracts.Tendering;
	
	/// <summary>
    /// Type for the ModificationRejectionTypeValueNode node value
    /// </summary>
	[Serializable]
    public class ModificationRejectionTypeValueNode : EnumValueNodeBase<ModificationRejectionTypeDataContract>
    {
		public ModificationRejectionTypeValueNode() : base() { }

        public ModificationRejectionTypeValueNode(ModificationRejectionTypeDataContract value) : base(value) { }

        /// <summary>
        /// Operator == to compare with a string (EQUALITY)
        /// </summary>
        public static bool operator ==(ModificationRejectionTypeValueNode v1, string v2)
        {
            // The cast to object makes the null test a plain reference comparison rather than a
            // call to this operator.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and throws ArgumentException when v2 names no
                    // member, so an unknown string raises an error instead of returning false. For
                    // example, a null node against "" gives true, and a set node against " " gives
                    // false.
                    return v1.Value.Value.Equals((ModificationRejectionTypeDataContract)Enum.Parse(typeof(ModificationRejectionTypeDataContract),v2));
                }

                return false;
            }
            
            if (String.IsNullOrWhiteSpace(v2))
            {
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Operator != to compare with a string (INEQUALITY)
        /// </summary>
        public static bool operator !=(ModificationRejectionTypeValueNode v1, string v2)
        {
            // Mirrors == exactly. For a null node or one without a value, the result is true only
            // when v2 holds text; for example, a null node against "" gives false.
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ModificationRejectionTypeDataContract)Enum.Parse(typeof(ModificationRejectionTypeDataContract), v2));
                }

                return true;
            }

            if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals and GetHashCode only delegate to the base, so object equality ignores these
        /// string operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
    
    /// <summary>
    /// Represents a collection of ModificationRejectionTypeValueNode
    /// </summary>
    [Serializable]
    public class ModificationRejectionTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<ModificationRejectionTypeValueNode,ModificationRejectionTypeDataContract?>
    {
    }
    
}
