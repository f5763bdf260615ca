/*
 * Wraps the RidesRequestSearchOrderParamDataContract enum in a tree value node that can be
 * compared directly with a string, treating a null or whitespace string as an empty value. A
 * matching collection type holds several such nodes with nullable enum values.
 */
using System;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Rides.Models
{
    /// <summary>
    /// Enum Value Node used to represent RidesRequestSearchOrderParamDataContract
    /// </summary>
	[Serializable]
    public class RidesRequestSearchOrderParamValueNode : EnumValueNodeBase<RidesRequestSearchOrderParamDataContract>
    {
        public RidesRequestSearchOrderParamValueNode() : base()
        {
        }

        public RidesRequestSearchOrderParamValueNode( RidesRequestSearchOrderParamDataContract value ) : base( value )
        {
        }

        /// <summary>
        /// Casting to object keeps the null test from calling this operator again. A set value is
        /// compared with the string parsed by Enum.Parse as an enum name or number, and a name
        /// matching no member makes Enum.Parse throw; an empty node equals only a null or
        /// whitespace string, so an empty node == " " is true and a set node == "" is false.
        /// </summary>
        public static bool operator ==( RidesRequestSearchOrderParamValueNode v1, string v2 )
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((RidesRequestSearchOrderParamDataContract)Enum.Parse(typeof(RidesRequestSearchOrderParamDataContract), v2));
                }
                return false;
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Exact negation of == in every branch, including the same Enum.Parse exception for
        /// unknown names.
        /// </summary>
        public static bool operator !=(RidesRequestSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((RidesRequestSearchOrderParamDataContract)Enum.Parse(typeof(RidesRequestSearchOrderParamDataContract), v2));
                }
                return true;
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Both overrides defer to the base, so node-to-node equality is unaffected by the string
        /// operators.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

	[Serializable]
    public class RidesRequestSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<RidesRequestSearchOrderParamValueNode, RidesRequestSearchOrderParamDataContract?>
    {
        public RidesRequestSearchOrderParamValueNodeCollection() : base() { }
    }
}
