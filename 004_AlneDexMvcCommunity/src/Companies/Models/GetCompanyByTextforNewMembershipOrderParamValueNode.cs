/*
 * Wraps a GetCompanyByTextforNewMembershipOrderParamDataContract enum value in a value node and
 * adds == and != operators. These compare the node against an enum member name given as text. A
 * blank string on the right matches a node with no value, and a null node counts as having no
 * value. The collection type holds such nodes, with the nullable enum as its primitive value.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Services.Community.Contracts.Companies;

namespace AlneDex.Mvc.Community.Companies.Models
{
    #region EnumValueNode

    [Serializable]
    public class GetCompanyByTextforNewMembershipOrderParamValueNode : EnumValueNodeBase<GetCompanyByTextforNewMembershipOrderParamDataContract>
    {
        public GetCompanyByTextforNewMembershipOrderParamValueNode() { }
        public GetCompanyByTextforNewMembershipOrderParamValueNode(GetCompanyByTextforNewMembershipOrderParamDataContract value)
            : base(value) { }
        #region Enum Operator  Overrides
        //Necessary because of inheritance from enum base class. Contains  checks for null ValueNodeEnum or enum both in == and !=
        public static bool operator ==(GetCompanyByTextforNewMembershipOrderParamValueNode v1, string v2)
        {
            // The cast to object makes this a reference check. Writing v1 != null would bind to
            // the string overload of != below, with null as the string, and would recurse.
            if ((object)v1 != null)
            {

                // Example: with Value set to member X, "X" gives true, while "" or " " gives
                // false; with no Value, "" gives true and "X" gives false. If v2 is not blank and
                // names no member, Enum.Parse throws ArgumentException.
                return v1.Value != null ? !string.IsNullOrWhiteSpace(v2) && (((GetCompanyByTextforNewMembershipOrderParamDataContract)((GetCompanyByTextforNewMembershipOrderParamValueNode)v1).Value) == ((GetCompanyByTextforNewMembershipOrderParamDataContract)System.Enum.Parse(typeof(GetCompanyByTextforNewMembershipOrderParamDataContract), v2))) : string.IsNullOrWhiteSpace(v2);
            }
            else if (string.IsNullOrWhiteSpace(v2))
            {
                // A null node and blank text are treated as equal.
                return true;
            }
            return false;
        }

        public static bool operator !=(GetCompanyByTextforNewMembershipOrderParamValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                // Exact negation of == for every input; for example, Value X compared with ""
                // gives true. Enum.Parse throws in the same cases as in ==.
                return v1.Value != null ? string.IsNullOrWhiteSpace(v2) || (((GetCompanyByTextforNewMembershipOrderParamDataContract)((GetCompanyByTextforNewMembershipOrderParamValueNode)v1).Value) != ((GetCompanyByTextforNewMembershipOrderParamDataContract)System.Enum.Parse(typeof(GetCompanyByTextforNewMembershipOrderParamDataContract), v2))) : !string.IsNullOrWhiteSpace(v2);
            }
            else if (!string.IsNullOrWhiteSpace(v2))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Kept alongside Equals because the class defines == and !=. Both overrides delegate to
        /// the base unchanged.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Does not use the string comparison above: node.Equals("X") goes to the base, not to
        /// operator ==.
        /// </summary>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
        #endregion
    }
    #endregion

    #region Collection

    /// <summary>
    /// Holds GetCompanyByTextforNewMembershipOrderParamValueNode items, whose primitive value is
    /// the nullable enum, so an item can carry no value.
    /// </summary>
    [Serializable]
    public class GetCompanyByTextforNewMembershipOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<GetCompanyByTextforNewMembershipOrderParamValueNode, Nullable<GetCompanyByTextforNewMembershipOrderParamDataContract>>
    {
    }
    #endregion


}
