/*
 * Value node holding a MarketSearchOrderParamDataContract enum value, with == and != operators
 * that compare a node against an enum name given as a string. A null node, or a node with no
 * value, matches only a null, empty or whitespace string. A node with a value never matches such a
 * string. Equals and GetHashCode just defer to the base class, so the string operators leave
 * node-to-node equality and hashing unchanged.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Administration;

    [global::System.SerializableAttribute()]
    public class MarketSearchOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Administration.MarketSearchOrderParamDataContract>
    {
        public MarketSearchOrderParamValueNode()
             : base()
        {
        }

        public MarketSearchOrderParamValueNode(AlneDex.Services.Community.Contracts.Administration.MarketSearchOrderParamDataContract value)
             : base(value)
        {
        }

        public static bool operator ==(MarketSearchOrderParamValueNode v1, String v2)
        {
            // Value is tested for null before Value.Value is read, so the unwrap below only runs
            // when an enum value is present.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse turns the text into the enum and is case-sensitive. Text that
                    // names no member and is not numeric throws ArgumentException instead of
                    // returning false.
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administration.MarketSearchOrderParamDataContract)(Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administration.MarketSearchOrderParamDataContract), v2)));
                }
                else
                {
                    return false;
                }
            }

            // This point is reached only when v1 is null or holds no value. So v1 == null, v1 ==
            // "" and v1 == "   " return true, and any non-blank text returns false.
            if (String.IsNullOrWhiteSpace(v2)) return true;

            return false;
        }

        /// <summary>
        /// Mirrors == branch by branch and returns the opposite result in each one. It also throws
        /// from Enum.Parse for the same unknown names.
        /// </summary>
        public static bool operator !=(MarketSearchOrderParamValueNode v1, String v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administration.MarketSearchOrderParamDataContract)(Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administration.MarketSearchOrderParamDataContract), v2))));
                }
                else
                {
                    return true;
                }
            }

            if (!String.IsNullOrWhiteSpace(v2)) return true;

            return false;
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
}
