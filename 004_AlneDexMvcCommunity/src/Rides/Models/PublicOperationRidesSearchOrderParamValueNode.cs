/*
 * Wraps a nullable sort-order enum in a value node and lets it be compared with a string holding
 * an enum name. An empty node and a blank string count as equal. Neither count as equal to
 * anything else. A non-empty node is compared with the value that Enum.Parse produces from the
 * string. A matching collection type holds many such nodes.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Rides;
using System;

namespace AlneDex.Mvc.Community.Rides.Models
{
    [Serializable]
    public class PublicOperationRidesSearchOrderParamValueNode : EnumValueNodeBase<PublicOperationRidesSearchOrderParamDataContract>
    {
        #region Constructors

        public PublicOperationRidesSearchOrderParamValueNode()
            : base()
        { }

        public PublicOperationRidesSearchOrderParamValueNode(PublicOperationRidesSearchOrderParamDataContract value)
            : base(value)
        { }

        #endregion Constructors

        #region Operator overloads


        /// <summary>
        /// There are four cases. A set node with a non-blank string compares against the parsed
        /// value. A set node with a blank string gives false. An unset or null node with a blank
        /// string gives true. An unset or null node with a non-blank string gives false. The cast
        /// to object avoids calling an overloaded operator during the null test.
        /// </summary>
        public static bool operator ==(PublicOperationRidesSearchOrderParamValueNode v1, string v2)
        {
            if (((object)v1) != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return (v1).Value.Value.Equals((PublicOperationRidesSearchOrderParamDataContract)Enum.Parse(typeof(PublicOperationRidesSearchOrderParamDataContract), v2));

                return false;
            }

            if (string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }
        /// <summary>
        /// The results mirror ==. A set node against a blank string gives true, and an unset node
        /// against any non-blank string gives true without parsing.
        /// </summary>
        public static bool operator !=(PublicOperationRidesSearchOrderParamValueNode v1, string v2)
        {
            if (((object)v1) != null && v1.Value.HasValue)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !(v1).Value.Value.Equals((PublicOperationRidesSearchOrderParamDataContract)Enum.Parse(typeof(PublicOperationRidesSearchOrderParamDataContract), v2));

                return true;
            }

            if (!string.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        #endregion Operator overloads

        #region Ovverrides from object class

        /// <summary>
        /// Both overrides defer to the base. Object equality therefore ignores the string operators
        /// above.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion Ovverrides from object class

    }
    /// <summary>
    /// Collects order nodes whose values are the nullable enum, through
    /// PrimitiveValueNodeCollectionBase.
    /// </summary>
    [Serializable]
    public class PublicOperationRidesSearchOrderParamValueNodeCollection : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.PrimitiveValueNodeCollectionBase
        <PublicOperationRidesSearchOrderParamValueNode, PublicOperationRidesSearchOrderParamDataContract?>
    {
    }
}
