/*
 * Wraps a MarketSearchByCodeOrNameOrderParamDataContract enum in a value node and lets it be
 * compared with a string holding an enum name. The string is parsed with Enum.Parse and compared
 * to the node's value. A null node, or a node without a value, counts as equal to a null, empty or
 * whitespace string. The != operator returns the exact negation of == in every case.
 */
using System;
using AlneDex.Services.Community.Contracts.Administration;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;


namespace AlneDex.Mvc.Community.Administration.Models
{
    [Serializable]
    public class MarketSearchByCodeOrNameOrderParamValueNode :
        EnumValueNodeBase<MarketSearchByCodeOrNameOrderParamDataContract>
    {
        public MarketSearchByCodeOrNameOrderParamValueNode() : base() { }


        public MarketSearchByCodeOrNameOrderParamValueNode(MarketSearchByCodeOrNameOrderParamDataContract value)
            : base(value)
        {

        }


        public static Boolean operator ==(
            MarketSearchByCodeOrNameOrderParamValueNode v1, 
            String v2
        )
        {
            // ReferenceEquals is used because v1 == null would bind to this same operator, since
            // null converts to String, and recurse.
            if (!Object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse is case-sensitive here and throws ArgumentException when v2
                        // names no member; a node holding a member, compared with that member's
                        // exact name, returns true.
                        return
                            v1.Value.Value
                                .Equals((MarketSearchByCodeOrNameOrderParamDataContract)Enum.Parse(typeof(MarketSearchByCodeOrNameOrderParamDataContract), v2
                                )
                            );
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // Reached only when v1 or its value is null: equal exactly when v2 is blank.
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        public static Boolean operator !=(
            MarketSearchByCodeOrNameOrderParamValueNode v1,
            String v2
        )
        {
            if (!Object.ReferenceEquals(v1, null))
            {
                if (v1.Value != null)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        return !v1.Value.Value
                                .Equals((MarketSearchByCodeOrNameOrderParamDataContract)
                                    Enum.Parse(typeof(MarketSearchByCodeOrNameOrderParamDataContract),
                                                  v2
                                )

                            );
                    }
                    else
                    {
                        return true;
                    }
                }
            }

            if (!String.IsNullOrWhiteSpace(v2))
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


        /// <summary>
        /// Equals and GetHashCode keep the base behavior, so Equals(object) never uses the string
        /// comparison above.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
