/*
 * Value node holding a MarketSearchQueryOrderParamDataContract enum value, plus == and !=
 * operators that compare the node with an enum name written as a string. When the node is null or
 * empty, it matches only null, empty or whitespace text. When it holds a value, that value must
 * equal the parsed name. Equals and GetHashCode delegate to the base class, so comparing two nodes
 * and hashing a node are unaffected by the string operators.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Administration;

    [global::System.SerializableAttribute()]
    public class MarketSearchQueryOrderParamValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryOrderParamDataContract>
    {
        public MarketSearchQueryOrderParamValueNode()
             : base()
        {
        }

        public MarketSearchQueryOrderParamValueNode(AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryOrderParamDataContract value)
             : base(value)
        {
        }

        public static bool operator ==(MarketSearchQueryOrderParamValueNode v1, String v2)
        {
            // The (object) cast makes the null test a reference check rather than a call back into
            // this operator.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive and throws ArgumentException when the text is
                    // neither a member name nor a number, so an unknown name ends the comparison
                    // with an exception.
                    return v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryOrderParamDataContract)(Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryOrderParamDataContract), v2)));
                }
                else
                {
                    return false;
                }
            }

            // This is reached only for a null node or a node without a value. For example, such a
            // node == " " is true and == "SomeName" is false.
            if (String.IsNullOrWhiteSpace(v2)) return true;

            return false;
        }

        public static bool operator !=(MarketSearchQueryOrderParamValueNode v1, String v2)
        {
            // Same branch structure as ==. Each branch returns the negated answer, and a blank
            // string against a set value gives true.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return (!v1.Value.Value.Equals((AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryOrderParamDataContract)(Enum.Parse(typeof(AlneDex.Services.Community.Contracts.Administration.MarketSearchQueryOrderParamDataContract), v2))));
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
