/*
 * Wraps a SpecialConditionsTypeDataContract enum value as a tree node and adds == and != against a
 * member name given as a string. For ==, a node with a value and a non-blank string compares
 * against the parsed member. A node with a value and a blank string gives false. A null node, or a
 * node with no value, gives true only for a null, empty or whitespace string. != returns the
 * opposite in each case.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class SpecialConditionsTypeValueNode : EnumValueNodeBase<SpecialConditionsTypeDataContract>
    {
        public SpecialConditionsTypeValueNode()
        { }

        public SpecialConditionsTypeValueNode(SpecialConditionsTypeDataContract value)
            : base(value)
        { }

        public static bool operator ==(SpecialConditionsTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // v1.Value is nullable and is already known to be non-null here, so .Value
                    // reads the underlying member. An unknown name makes Enum.Parse throw.
                    return v1.Value.Value.Equals((SpecialConditionsTypeDataContract)Enum.Parse(typeof(SpecialConditionsTypeDataContract), v2));
                }
                else
                    return false;
            }
            else
            {
                if (string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public static bool operator !=(SpecialConditionsTypeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return !v1.Value.Value.Equals((SpecialConditionsTypeDataContract)Enum.Parse(typeof(SpecialConditionsTypeDataContract), v2));
                }
                else
                    return true;
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    return true;
                }
                else
                    return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Equals keeps the base behaviour, so it does not use the string comparison that ==
        /// performs.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
