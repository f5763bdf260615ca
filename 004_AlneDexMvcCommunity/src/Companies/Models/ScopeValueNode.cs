/*
 * Wraps a ScopeDataContract enum value as a tree node and lets it be compared with an enum name
 * string through == and !=. Each operator parses the string with Enum.Parse and compares it with
 * the node's value. A null node, or a node with no value, counts as equal only to a null, empty or
 * whitespace string.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class ScopeValueNode : EnumValueNodeBase<ScopeDataContract>
    {
        public ScopeValueNode()
        { }

        public ScopeValueNode(ScopeDataContract value)
            : base(value)
        { }

        public static bool operator ==(ScopeValueNode v1, string v2)
        {
            // Casting to object makes this a reference check, so it does not call this operator
            // again.
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Enum.Parse is case-sensitive here and throws ArgumentException for a name
                    // that matches no member.
                    return v1.Value.Value.Equals((ScopeDataContract)Enum.Parse(typeof(ScopeDataContract), v2));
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

        public static bool operator !=(ScopeValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                {
                    // Each branch of != returns the opposite of the matching branch in ==.
                    return !v1.Value.Value.Equals((ScopeDataContract)Enum.Parse(typeof(ScopeDataContract), v2));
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

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
