/*
 * Wraps a CategoriesGroupsSearchOrderParamDataContract enum value in a tree value node and lets
 * callers compare the node directly with a string naming an enum member. Both operators treat a
 * null node, or a node holding no value, as equal only to a null, empty or whitespace string.
 * Otherwise the string is parsed with Enum.Parse and compared with the held value. A collection
 * type groups these nodes around nullable enum values.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Categories;

namespace AlneDex.Mvc.Community.Categories.Models
{
    [Serializable]
    public partial class CategoriesGroupsSearchOrderParamValueNode : EnumValueNodeBase<CategoriesGroupsSearchOrderParamDataContract>
    {
        /// <summary>
        /// Creates a node with no value, which both operators treat the same as a null node.
        /// </summary>
        public CategoriesGroupsSearchOrderParamValueNode() { }
        public CategoriesGroupsSearchOrderParamValueNode(CategoriesGroupsSearchOrderParamDataContract value) : base(value) { }

        /// <summary>
        /// You can use == and != to compare an CategoriesGroupsSearchOrderParamValueNode to an CategoriesGroupsSearchOrderParamDataContract or a string (Parse will be used to cast it to an CategoriesGroupsSearchOrderParamDataContract)
        /// </summary>
        /// <param name="v1">The CategoriesGroupsSearchOrderParamValueNode on the Left</param>
        /// <param name="v2">The CategoriesGroupsSearchOrderParamDataContract or string on the right</param>
        /// <returns>if v1 and v2 are both null, or if v1.Value == v2</returns>
        public static bool operator ==(CategoriesGroupsSearchOrderParamValueNode v1, string v2)
        {
            // The cast to object makes this a plain reference test, so the null check cannot bind
            // back to this (node, string) operator and recurse.
            if ((object)v1 != null && v1.Value != null)
            {
                // Enum.Parse is case-sensitive and throws for a name that is not a member, so an
                // unknown string raises an exception rather than returning false. A numeric string
                // such as "1" is parsed as that underlying value.
                if (!string.IsNullOrWhiteSpace(v2))
                    return v1.Value.Value.Equals(Enum.Parse(typeof(CategoriesGroupsSearchOrderParamDataContract), v2));
                else
                    return false;
            }
            else
                if (string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
        }
        /// <summary>
        /// Gives the opposite of == in every case: a valued node against a blank string is unequal,
        /// and an empty node against a blank string is equal.
        /// </summary>
        public static bool operator !=(CategoriesGroupsSearchOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null && v1.Value != null)
            {
                if (!string.IsNullOrWhiteSpace(v2))
                    return !v1.Value.Value.Equals(Enum.Parse(typeof(CategoriesGroupsSearchOrderParamDataContract), v2));
                else
                    return true;
            }
            else
                if (!string.IsNullOrWhiteSpace(v2))
                    return true;
                else
                    return false;
        }

        /// <summary>
        /// Overridden because the class declares == and !=. Both only defer to the base, so neither
        /// uses the string comparison.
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
    public partial class CategoriesGroupsSearchOrderParamValueNodeCollection :
        PrimitiveValueNodeCollectionBase<CategoriesGroupsSearchOrderParamValueNode, CategoriesGroupsSearchOrderParamDataContract?>
    {
        
    }
}
