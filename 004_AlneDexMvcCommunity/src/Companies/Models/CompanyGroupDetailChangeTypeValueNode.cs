/*
 * Wraps the change-type enum in a tree-model value node and adds operators that compare the node
 * with a string naming an enum member. Both operators parse the string with Enum.Parse and compare
 * the result to the held value. A blank string matches a node that is null or holds no value, and
 * != always returns the negation of ==.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupDetailChangeTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<CompanyGroupDetailChangeTypeDataContract>
    {

        #region Default constructors

        public CompanyGroupDetailChangeTypeValueNode() : base()
        {
        }

        public CompanyGroupDetailChangeTypeValueNode(CompanyGroupDetailChangeTypeDataContract value) : base(value)
        {
        }

        #endregion

        public static bool operator ==(CompanyGroupDetailChangeTypeValueNode v1, string v2)
        {
            // The cast to object forces a reference check, because plain v1 != null would bind to
            // this type's own != overload with null as the string and recurse.
            if ((object)v1 != null)
            {
                // The else pairs with the blank-string test, so a node whose Value is null falls
                // through to the checks below. Compared with "" it is equal, and compared with any
                // member name it is not. Enum.Parse throws for text that is not a member name or
                // number.
                if (v1.Value != null)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((CompanyGroupDetailChangeTypeDataContract)Enum.Parse(typeof(CompanyGroupDetailChangeTypeDataContract), v2));
                    else
                        return false;
            }

            if (String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public static bool operator !=(CompanyGroupDetailChangeTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((CompanyGroupDetailChangeTypeDataContract)Enum.Parse(typeof(CompanyGroupDetailChangeTypeDataContract), v2));
                    else
                        return true;
            }

            if (!String.IsNullOrWhiteSpace(v2))
                return true;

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
