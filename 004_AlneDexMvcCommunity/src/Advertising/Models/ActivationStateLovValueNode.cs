/*
 * Wraps a nullable ActivationStateLovDataContract enum value as a tree value node and lets it be
 * compared directly with a string holding an enum member name. A null node, or a node with no
 * value, counts as equal to a null, empty or whitespace string. Otherwise the string is parsed
 * with Enum.Parse, which is case-sensitive, also accepts numeric text such as "1", and throws
 * ArgumentException for an unknown name. For example, a node holding X compared with "X" gives
 * true, and with "" gives false. Object equality and hashing are left to the base class.
 */
using AlneDex.Services.Community.Contracts.Advertising;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.ReferenceData.Mvc.Core.Models;

namespace AlneDex.Mvc.Community.Advertising.Models
{
    [Serializable]
    public class ActivationStateLovValueNode : EnumValueNodeBase<ActivationStateLovDataContract>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of <see cref="ActivationStateLovValueNode"/> class.
        /// </summary>
        public ActivationStateLovValueNode()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="ActivationStateLovValueNode"/> class.
        /// </summary>
        /// <param name="value">Value to be contained by the instance of the <see cref="ActivationStateLovValueNode"/> class.</param>
        public ActivationStateLovValueNode(ActivationStateLovDataContract value) : base(value)
        {
        }

        #endregion

        #region Operators

        public static bool operator ==(ActivationStateLovValueNode v1, string v2)
        {
            // Casting to object forces a reference null check; writing v1 != null would bind the
            // null literal to the string overload of != and recurse.
            if (((object)v1 != null) && (v1.Value != null))
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    // Parses v2 on every call and compares enum values; an unknown name throws
                    // instead of returning false.
                    return v1.Value.Value.Equals((ActivationStateLovDataContract)Enum.Parse(typeof(ActivationStateLovDataContract), v2));
                }
                return false;
            }
            else if (String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the exact negation of == in each of its four cases, including throwing on the
        /// same unknown names.
        /// </summary>
        public static bool operator !=(ActivationStateLovValueNode v1, string v2)
        {
            if (((object)v1 != null) && (v1.Value != null))
            {
                if (!String.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((ActivationStateLovDataContract)Enum.Parse(typeof(ActivationStateLovDataContract), v2));
                }
                
                return true;
            }
            else if (!String.IsNullOrWhiteSpace(v2))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Delegates to the base so the string operators do not change hashing or object equality.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        #endregion

    }
}
