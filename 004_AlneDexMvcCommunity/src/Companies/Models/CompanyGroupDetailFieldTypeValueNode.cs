/*
 * Wraps the field-type enum in a tree-model value node, with == and != operators that compare it
 * to a string naming an enum member. A non-empty node is parsed against the string. A null node or
 * a node without a value equals only a blank string, and != mirrors == in every case.
 */
using AlneDex.Services.Community.Contracts.Companies;
using System;

namespace AlneDex.Mvc.Community.Companies.Models
{
    [Serializable]
    public class CompanyGroupDetailFieldTypeValueNode : Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.EnumValueNodeBase<CompanyGroupDetailFieldTypeDataContract>
    {

        #region Default constructors

        public CompanyGroupDetailFieldTypeValueNode() : base()
        {
        }

        public CompanyGroupDetailFieldTypeValueNode(CompanyGroupDetailFieldTypeDataContract value) : base(value)
        {
        }

        #endregion

        public static bool operator ==(CompanyGroupDetailFieldTypeValueNode v1, string v2)
        {
            // Casting to object keeps this a reference test; without it, v1 != null would call
            // this class's != overload with a null string and recurse.
            if ((object)v1 != null)
            {
                // The else belongs to the whitespace check, not to the Value check. A node with a
                // null Value therefore reaches the final tests and equals "" or "  " but no member
                // name. Unknown text makes Enum.Parse throw.
                if (v1.Value != null)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return v1.Value.Value.Equals((CompanyGroupDetailFieldTypeDataContract)Enum.Parse(typeof(CompanyGroupDetailFieldTypeDataContract), v2));
                    else
                        return false;
            }

            if (String.IsNullOrWhiteSpace(v2))
                return true;

            return false;
        }

        public static bool operator !=(CompanyGroupDetailFieldTypeValueNode v1, string v2)
        {
            if ((object)v1 != null)
            {
                if (v1.Value != null)
                    if (!String.IsNullOrWhiteSpace(v2))
                        return !v1.Value.Value.Equals((CompanyGroupDetailFieldTypeDataContract)Enum.Parse(typeof(CompanyGroupDetailFieldTypeDataContract), v2));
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
