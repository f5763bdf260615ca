/*
 * Gives the RidesSearchOrderParamDataContract enum a tree value node that compares against
 * strings, where a null or whitespace string stands for no value, plus a collection of such nodes.
 * RidesModelsAdapter builds these nodes from service contract items and reads their values back.
 */
using System;
using AlneDex.Services.Community.Contracts.Rides;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Rides.Models
{
    /// <summary>
    /// Enum Value Node used to represent RidesSearchOrderParamDataContract
    /// </summary>
	[Serializable]
    public class RidesSearchOrderParamValueNode : EnumValueNodeBase<RidesSearchOrderParamDataContract>
    {
        public RidesSearchOrderParamValueNode() : base()
        {
        }

        public RidesSearchOrderParamValueNode( RidesSearchOrderParamDataContract value ) : base( value )
        {
        }

        /// <summary>
        /// The object cast keeps the null test from recursing into this operator. With a value
        /// present, the string is parsed by Enum.Parse as a name or number and compared, and
        /// unknown names throw; without a value, only a null or whitespace string matches, e.g. an
        /// empty node compared with a null string gives true.
        /// </summary>
        public static bool operator ==( RidesSearchOrderParamValueNode v1, string v2 )
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return v1.Value.Value.Equals((RidesSearchOrderParamDataContract)Enum.Parse(typeof(RidesSearchOrderParamDataContract), v2));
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
        /// Mirrors == term by term, returning its negation in every branch.
        /// </summary>
        public static bool operator !=(RidesSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((RidesSearchOrderParamDataContract)Enum.Parse(typeof(RidesSearchOrderParamDataContract), v2));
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
        /// Deferring to the base keeps hashing and Equals consistent with each other.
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
    public class RidesSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<RidesSearchOrderParamValueNode, RidesSearchOrderParamDataContract?>
    {
        public RidesSearchOrderParamValueNodeCollection() : base() { }
    }
}
