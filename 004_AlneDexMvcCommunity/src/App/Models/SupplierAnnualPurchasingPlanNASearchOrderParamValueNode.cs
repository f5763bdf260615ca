/*
 * Holds the search order parameter as an enum value node and lets it be compared directly against
 * a string naming an enum member. Both operators treat a null node and a node with no value alike,
 * and they treat a null, empty or whitespace string as matching that empty state. A non-blank
 * string is parsed with Enum.Parse, so a name that is not a member of the enum throws
 * ArgumentException instead of returning false. The collection type holds these nodes with
 * nullable enum values.
 */
using System;
using AlneDex.Services.Community.Contracts.App;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.App.Models
{
    [Serializable]
    public class SupplierAnnualPurchasingPlanNASearchOrderParamValueNode : EnumValueNodeBase<SupplierAnnualPurchasingPlanNASearchOrderParamDataContract>
    {
        public SupplierAnnualPurchasingPlanNASearchOrderParamValueNode() : base() { }
        public SupplierAnnualPurchasingPlanNASearchOrderParamValueNode(SupplierAnnualPurchasingPlanNASearchOrderParamDataContract value) : base(value) { }
        /// <summary>
        /// Comparision operator. 
        /// Casts the string to the corresponding enumeration value before performing equality operator by the node's value.
        /// </summary>
        public static bool operator ==(SupplierAnnualPurchasingPlanNASearchOrderParamValueNode v1, string v2)
        {
            // A node with no value takes the same path as a null node, so both fall through to the
            // blank-string test below.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                // Blank strings are never parsed; a node holding a value never equals an empty
                // string, so a node holding a value compared with " " gives false.
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and also accepts numeric strings, so a
                    // digit string is compared as the underlying enum number.
                    return v1.Value.Value.Equals((SupplierAnnualPurchasingPlanNASearchOrderParamDataContract)Enum.Parse(typeof(SupplierAnnualPurchasingPlanNASearchOrderParamDataContract), v2));
                }
                return false;
            }

            // Reached for a null node or empty value: for example a null node compared with ""
            // gives true, and compared with any non-blank name gives false without parsing.
            return string.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Not equals operator. 
        /// Casts the string to the corresponding enumeration value before performing not equals operator by the node's value.
        /// </summary>
        public static bool operator !=(SupplierAnnualPurchasingPlanNASearchOrderParamValueNode v1, string v2)
        {
            // Mirrors == case by case, so for any node and string the two operators return
            // opposite results.
            if (!ReferenceEquals(v1, null) && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // An unknown name throws here just as it does in ==, so != is no safer for
                    // unchecked input.
                    return !v1.Value.Value.Equals((SupplierAnnualPurchasingPlanNASearchOrderParamDataContract)Enum.Parse(typeof(SupplierAnnualPurchasingPlanNASearchOrderParamDataContract), v2));
                }
                return true;
            }
            return !string.IsNullOrWhiteSpace(v2);
        }
        /// <summary>
        /// Keeps base hashing and equality; the string operators above have no effect on
        /// Equals(object) or hash-based collections.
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
    public class SupplierAnnualPurchasingPlanNASearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SupplierAnnualPurchasingPlanNASearchOrderParamValueNode, SupplierAnnualPurchasingPlanNASearchOrderParamDataContract?> { }
}
