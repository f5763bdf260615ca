/*
 * Enum value node for the PPCatalogs search order parameter that can be compared with a string
 * naming an enum member. Each operator parses the string with Enum.Parse only when the node holds
 * a value and the string is not blank. != always returns the negation of ==, and Equals and
 * GetHashCode keep the base behaviour.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Tendering;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// EnumValueNode for Order Parameter
    /// </summary>
    [Serializable()]
    public partial class PPCatalogsSearchQueryOrderParamValueNode : EnumValueNodeBase<Services.Community.Contracts.Tendering.PPCatalogsSearchQueryOrderParamDataContract>
    {
        public PPCatalogsSearchQueryOrderParamValueNode() : base() { }
        public PPCatalogsSearchQueryOrderParamValueNode(Services.Community.Contracts.Tendering.PPCatalogsSearchQueryOrderParamDataContract value) : base(value) { }

        
        /// <summary>
        /// ReferenceEquals is needed because writing v1 == null here would bind to this operator,
        /// with null as the string, and recurse. For example, with a member named X, a node holding
        /// X gives true against "X" and false against " ". A null node gives true against "" and
        /// false against "X".
        /// </summary>
        public static bool operator ==(PPCatalogsSearchQueryOrderParamValueNode v1, string v2)
        {
            // A node holding a value only matches a non-blank string naming the same member.
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return false;
                }

                // Enum.Parse is case-sensitive here, throws ArgumentException for a string that
                // names no member, and reads a digit string as the underlying number.
                return v1.Value.Value.Equals((Services.Community.Contracts.Tendering.PPCatalogsSearchQueryOrderParamDataContract)Enum.Parse(typeof(Services.Community.Contracts.Tendering.PPCatalogsSearchQueryOrderParamDataContract), v2));
            }

            // A missing node or value matches a blank string.
            return string.IsNullOrWhiteSpace(v2);
        }


        public static bool operator !=(PPCatalogsSearchQueryOrderParamValueNode v1, string v2)
        {
            // A node holding a value differs from a blank string or one naming another member.
            if (!ReferenceEquals(v1, null) && v1.Value.HasValue)
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }

                return !v1.Value.Value.Equals((Services.Community.Contracts.Tendering.PPCatalogsSearchQueryOrderParamDataContract)Enum.Parse(typeof(Services.Community.Contracts.Tendering.PPCatalogsSearchQueryOrderParamDataContract), v2));
            }

            // This returns the negation of the blank test, so a null node or empty node differs
            // from any non-blank string.
            return !string.IsNullOrWhiteSpace(v2);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        public override bool Equals(object obj)
        {
            // A call such as node.Equals("X") reaches this base call, not the string operator
            // above.
            return base.Equals(obj);
        }

    }
}
