/*
 * Wraps an ActionTypeLoggingDataContract enum value as a serializable tree-model value node and
 * adds == and != operators that compare a node with an enum member name given as a string. A null
 * node, a node without a value and a null or whitespace string all count as empty, and two empties
 * compare equal. Equals and GetHashCode defer to the base class, so these string operators do not
 * alter object equality.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.Services.Community.Contracts.Certificatekb;

namespace AlneDex.Mvc.Community.Certificatekb.Models
{
    /// <summary>
    ///  Represents ActionTypeLoggingValueNode class.
    /// </summary>
    [Serializable]
    public class ActionTypeLoggingValueNode : EnumValueNodeBase<ActionTypeLoggingDataContract>
    {
        /// <summary>
        ///  Initializes a new instance of ActionTypeLoggingValueNode class.
        /// </summary>
        public ActionTypeLoggingValueNode() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of ActionTypeLoggingValueNode class.
        /// </summary>
        public ActionTypeLoggingValueNode(ActionTypeLoggingDataContract value)
            : base(value)
        { 
        }

        /// <summary>
        /// Equals operator.
        /// </summary>
        public static bool operator ==(
            ActionTypeLoggingValueNode v1,
            string v2
        )
        {
            // Casting to object makes this a reference null test; writing v1 != null directly
            // could bind to the node-and-string operator and recurse.
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Enum.Parse here is case-sensitive and throws ArgumentException for a
                        // name that is not a member; a numeric string such as "1" parses to the
                        // value 1 even if no member is named that way.
                        return v1.Value.Value.Equals((ActionTypeLoggingDataContract)Enum.Parse(typeof(ActionTypeLoggingDataContract), v2));
                    }
                    else
                    {
                        return false;
                    }
                }
            }
              
            // Reached when the node is null or holds no value: it then equals only an empty
            // string; for example, a valueless node == "  " is true, and == "Foo" is false.
            if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Not equals operator.
        /// </summary>
        public static bool operator !=(
            ActionTypeLoggingValueNode v1,
            string v2
        )
        {
            if ((object)v1 != null)
            {
                if (v1.Value.HasValue)
                {
                    if (!String.IsNullOrWhiteSpace(v2))
                    {
                        // Mirrors the == operator: every branch here returns the negation of the
                        // matching branch there, so a != b is always !(a == b).
                        return !v1.Value.Value.Equals((ActionTypeLoggingDataContract)Enum.Parse(typeof(ActionTypeLoggingDataContract), v2));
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

        /// <summary>
        /// Hash code generator.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals override.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
