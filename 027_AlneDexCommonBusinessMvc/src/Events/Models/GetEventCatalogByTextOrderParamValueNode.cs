/*
 * Wraps the text-search ordering enum in a value node and lets it be compared with a string that
 * names an enum member. Both operators treat a missing node or missing value as equal to a null,
 * empty or whitespace string and unequal to any other string. When a value is present, a non-blank
 * string is parsed with Enum.Parse and compared with the stored value.
 */
namespace AlneDex.CommonBusiness.Mvc.Events.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    using AlneDex.CommonBusiness.Services.Contracts.Events;

    [Serializable]
    public class GetEventCatalogByTextOrderParamValueNode : EnumValueNodeBase<GetEventCatalogByTextOrderParamDataContract>
    {
        public GetEventCatalogByTextOrderParamValueNode() : base ()
        {
        }

        public GetEventCatalogByTextOrderParamValueNode(GetEventCatalogByTextOrderParamDataContract value) : base (value)
        {
        }
        public static bool operator ==(GetEventCatalogByTextOrderParamValueNode v1, string v2)
        {
            // The cast to object makes this a reference check; without it, v1 != null would call
            // the != operator below.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Parsing is case-sensitive, and a string that is neither a member name nor a
                    // number makes Enum.Parse throw ArgumentException instead of returning false.
                    return v1.Value.Value.Equals((GetEventCatalogByTextOrderParamDataContract)Enum.Parse(typeof(GetEventCatalogByTextOrderParamDataContract), v2));
                }
                else
                {
                    return false;
                }
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // Example: a node with no value compared with "  " gives true, and node == null
                // also reaches this line and gives true.
                return true;
            }

            return false;
        }
        /// <summary>
        /// Mirrors == case by case, so for any inputs that do not throw, the two operators give
        /// opposite results.
        /// </summary>
        public static bool operator !=(GetEventCatalogByTextOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((GetEventCatalogByTextOrderParamDataContract)Enum.Parse(typeof(GetEventCatalogByTextOrderParamDataContract), v2));
                }
                else
                {
                    return true;
                }
            }
            else if (!string.IsNullOrWhiteSpace(v2))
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
        /// Delegates to the base, so Equals and GetHashCode stay unaffected by the string
        /// operators.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

    }
}
