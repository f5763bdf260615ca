/*
 * Binds a nullable order-parameter enum into the model tree and lets code compare such a node with
 * a string holding an enum member name. The == and != operators parse the string with Enum.Parse
 * and compare it with the stored value. A null node, a node without a value and a blank string
 * match only one another. Equals and GetHashCode keep the base behaviour, and a collection type
 * holds many such nodes.
 */
namespace AlneDex.Mvc.Community.SupportData.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using AlneDex.Services.Community.Contracts.SupportData;
    using AlneDex.Mvc.Community.SupportData.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    /// <summary>
    /// Value node used for binding enum values to GetUnitOfMeasurementPackVCOrderParamDataContract
    /// </summary>
    [Serializable]
    public class GetUnitOfMeasurementPackVCOrderParamValueNode : EnumValueNodeBase<GetUnitOfMeasurementPackVCOrderParamDataContract>
    {
        public GetUnitOfMeasurementPackVCOrderParamValueNode() { }
        public GetUnitOfMeasurementPackVCOrderParamValueNode(GetUnitOfMeasurementPackVCOrderParamDataContract value) : base(value) { }

        /// <summary>
        /// With a value set, a blank string gives false and any other string must parse to the same
        /// member. An unknown name makes Enum.Parse throw ArgumentException.
        /// </summary>
        public static bool operator == (GetUnitOfMeasurementPackVCOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace (v2))
                {
                    return v1.Value.Value.Equals (Enum.Parse (typeof (GetUnitOfMeasurementPackVCOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }

            // Reached when the node is null or has no value, so only a null, empty or whitespace
            // string counts as equal.
            if (string.IsNullOrWhiteSpace (v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Mirrors == exactly: an empty node against "" gives false, and a set node against ""
        /// gives true.
        /// </summary>
        public static bool operator != (GetUnitOfMeasurementPackVCOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace (v2))
                {
                    return !v1.Value.Value.Equals (Enum.Parse (typeof (GetUnitOfMeasurementPackVCOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }

            if (!string.IsNullOrWhiteSpace (v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }

    /// <summary>
    /// Value node collection
    /// </summary>
    [Serializable]
    public class GetUnitOfMeasurementPackVCOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetUnitOfMeasurementPackVCOrderParamValueNode, GetUnitOfMeasurementPackVCOrderParamDataContract?>
    {
        public GetUnitOfMeasurementPackVCOrderParamValueNodeCollection() : base() { }
    }
}
